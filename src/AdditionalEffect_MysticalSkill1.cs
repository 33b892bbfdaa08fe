using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_MysticalSkill1",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_MysticalSkill1")]
public class AdditionalEffect_MysticalSkill1 : Skills_AdditionalEffect
{
    private int HealHP = 15;
    private int DecreaseDamage = 2;

    /// <summary>
    /// This heals the hero by a flat 15, capped at MaxHP. It also lowers the first selected enemy's
    /// damage by 2.
    /// </summary>
    public override void AdditionalEffect(Fight_system fight_System)
    {
        fight_System.Figure_Fight.CurrentHP += HealHP;
        fight_System.Figure_Fight.CurrentHP = Mathf.Clamp(fight_System.Figure_Fight.CurrentHP, 0, fight_System.Figure_Fight.MaxHP);
        // This throws if no enemy is selected.
        fight_System.EnemySelected[0].Damage -= DecreaseDamage;
    }
}
