/*
 * Card that, when clicked during a fight, adds its three increments to the Figure_fight found in
 * the scene and then deletes itself; outside a fight a click does nothing.
 */
using UnityEngine;

public class IncreasingFigureStats_card : Card
{
    public int IncreaseDefence = 0;
    public int IncreaseMaxHP = 0;
    public int IncreaseDamage = 0;
    public override void CardEffect() => IncreasingStats();

    private void IncreasingStats()
    {
        if (FightMainInformation.Instance.IsFight)
        { 
            Figure_fight Figure = FindObjectOfType<Figure_fight>();
            Figure.MaxHP += IncreaseMaxHP;
            Figure.Defence += IncreaseDefence;
            Figure.Damage += IncreaseDamage;
            CardDelete(this);
        }
    }
}
