using UnityEngine;

[CreateAssetMenu(fileName = "WizardPassiveClassEffect", menuName = "Creatures/Hero/PassiveClassEffects/Wizard")]
public class WizardPassiveClassEffect : PassiveClassEffect
{
    /// <summary>
    /// Applies effect 16 to the hero's fight figure each time the passive triggers.
    /// </summary>
    public override void OnPassiveClassEffect() => Applying_an_effect.Apply_effect(FightMainInformation.Instance.CurrentFightSystem.Figure_Fight, 16, 0, 0, 0);
}
