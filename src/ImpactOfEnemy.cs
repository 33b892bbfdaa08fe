/*
 * Base class for enemy impacts, which are assets. Each subclass implements a default activation
 * that changes fight state and an attack hook that returns a float. Both kinds show
 * ImpactNames[localizationInt], inherited from Impacts, when they act.
 */
using System.Collections.Generic;
using UnityEngine;


public abstract class ImpactOfEnemy : Impacts
{
    //Импакты активного врага

    public abstract void DefaultImpactActivate(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null);

    //Меняет урон врага
    public abstract float ImpactActivateByAffectsTheAttack(Enemy currentEnemy, List<Enemy> enemyList = null, Figure_fight figureFight = null, Mercenary_fight mercenaryFight = null, Fight_text_spawn fightTextSpawn = null);
}
