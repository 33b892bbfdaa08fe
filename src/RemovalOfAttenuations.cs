/*
 * Picks one random enemy from the list and removes every Debuff from its eight effect slots, then
 * shows the impact name over the owner. Each cleared slot has its round counter set to 0, its
 * effect GameObject destroyed and its reference set to null.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenuAttribute(fileName = "RemovalOfAttenuations", menuName = "Other/Impacts/Enemy/RemovalOfAttenuationss")]

public class RemovalOfAttenuations : ImpactOfEnemy
{
    public override void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        int randomEnemy = Random.Range(0, enemyList.Count);
        // Eight slots are scanned, so the enemy's Effects and Round_count_effect arrays need at
        // least eight entries.
        for (int i = 0; i < 8; i++)
        {
            if (enemyList[randomEnemy].Effects[i] != null)
                if (enemyList[randomEnemy].Effects[i].Type == EffectType.Debuff)
                {
                    // SingleStroke debuffs get EffectAfterTheEnd called on the enemy before
                    // removal. Debuffs of other subtypes are removed directly.
                    if (enemyList[randomEnemy].Effects[i].Subtype == EffectSubtype.SingleStroke)
                    {
                        enemyList[randomEnemy].Effects[i].EffectAfterTheEnd(enemyList[randomEnemy]);
                    }
                    enemyList[randomEnemy].Round_count_effect[i] = 0;
                    Destroy(enemyList[randomEnemy].Effects[i].gameObject);
                    // Nulling the slot marks it empty for later null checks such as the one above.
                    enemyList[randomEnemy].Effects[i] = null;
                }
        }
        fightTextSpawn.Text_display(ImpactNames[localizationInt], currentEnemy.gameObject, new Color32(255, 255, 255, 255));
    }
    public override float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null)
    {
        return 0;
    }
}
