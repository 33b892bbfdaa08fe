/*
 * Each trigger registers two battle listeners: at battle start the hero's fight figure gets effect
 * 6 and ShieldWall, and after a won fight the HP in the hero piece's FigureMainStats rises by 5.
 */
using UnityEngine;
using UnityEngine.Events;

[CreateAssetMenu(fileName = "WarriorPassiveClassEffect", menuName = "Creatures/Hero/PassiveClassEffects/Warrior")]
public class WarriorPassiveClassEffect : PassiveClassEffect
{
    public override void OnPassiveClassEffect()
    {
        FightMainInformation.Instance.AddListenerToBattleState($"PassiveClassEffect: WarriorBuff", BattleState.START, StartOfTheBattle);
        FightMainInformation.Instance.AddListenerToBattleState($"PassiveClassEffect: WarriorIncreaseHP", BattleState.FIGHTWON, EndOfTheBattle);
    }

    private void StartOfTheBattle()
    {
        Applying_an_effect.Apply_effect(FightMainInformation.Instance.CurrentFightSystem.Figure_Fight, 6, 0, 0, int.MaxValue);
        Applying_an_effect.Apply_effect(FightMainInformation.Instance.CurrentFightSystem.Figure_Fight, EntityEffects.ShieldWall, 0, 0, int.MaxValue);
    }

    private void EndOfTheBattle()
    {
        // FigureMainStats is the object Figure builds on a fresh run, so raising HP here leaves
        // the class asset's HP as it is.
        Figure figure = FindObjectOfType<Figure>();
        figure.FigureMainStats.HP += 5;
    }
}
