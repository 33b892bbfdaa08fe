using UnityEngine;

[CreateAssetMenu(fileName = "WizardPassiveClassEffect", menuName = "Creatures/Hero/PassiveClassEffects/Wizard")]
public class WizardPassiveClassEffect : PassiveClassEffect
{
    /// <summary>
    /// Applies Knowledge of Wizards (effect 18) to the hero's fight figure each time the passive triggers.
    /// </summary>
    public override void OnPassiveClassEffect() => Applying_an_effect.Apply_effect(FightMainInformation.Instance.CurrentFightSystem.Figure_Fight, 18, 0, 0, 0);
}
