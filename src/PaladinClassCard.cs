/*
 * Passive class card whose CardEffect does nothing. At each battle start it sets the static
 * FigureCannotDie flag. On the figure-death event it restores the figure's HP to a quarter of the
 * maximum while that flag holds. Destroying the card clears the flag.
 */
using UnityEngine;
using UnityEngine.Events;

public class PaladinClassCard : Card
{
    private void Start()
    {
        base.Start();
        FightMainInformation.Instance.AddListenerToBattleState("PassiveClassCard: PaladinStartBattle", BattleState.START, FightStart);
        FightMainInformation.Instance.AddListenerToBattleState("PassiveClassEffect: PaladinDeath", BattleState.FIGUREDEATH, FigureDeath);
    }
    public override void CardEffect() { return; }
    /// <summary>
    /// The flag is static, so it is cleared here to keep the protection from outliving the card.
    /// </summary>
    private void OnDestroy() => FightWinAndDeath.FigureCannotDie = false;
    private void FightStart()
    {
        FightWinAndDeath.FigureCannotDie = true;
    }
    private void FigureDeath()
    {
        if (!FightWinAndDeath.FigureCannotDie) return;
        Fight_system fightSystem = FightMainInformation.Instance.CurrentFightSystem;
        // Sets HP to 25% of max, for example 50 when MaxHP is 200.
        fightSystem.Figure_Fight.CurrentHP = (fightSystem.Figure_Fight.MaxHP / 100f) * 25f;
    }
}
