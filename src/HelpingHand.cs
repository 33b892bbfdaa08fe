/*
 * Mercenary impact that, on a normal attack, gives the figure a shield wall when its HP has fallen
 * to a set percentage of max HP or below.
 */
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "HelpingHand", menuName = "Other/Impacts/Mercenary/HelpingHand")]
public class HelpingHand : ImpactOfMercenary
{
    public int PercentageOfHP = 35;
    public override void DefaultImpactActivate(Fight_system fightSystem)
    {
        // With MaxHP 200 and 35 percent the threshold is 70; HP of exactly 70 still triggers
        // because of the >= check.
        float thresholdHP = fightSystem.Figure_Fight.MaxHP / 100f * PercentageOfHP;
        if (thresholdHP >= fightSystem.Figure_Fight.CurrentHP) //В случае если у фигуры хп не больше 35%
		{
            Applying_an_effect.Apply_effect(fightSystem.Figure_Fight, EntityEffects.ShieldWall); //Даем ей стену щита
            fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));
        }
    }
    public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem) { return 0; }
}
