/*
 * Mercenary impact that, on a normal attack, heals the figure by a random amount, plays the
 * mercenary's healing animation and shows both the heal and the impact name.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "UsualHealing", menuName = "Other/Impacts/Mercenary/UsualHealing")]
public class UsualHealing : ImpactOfMercenary
{
	public int minHealing = 10;
	public int maxHealing = 26;
	public override void DefaultImpactActivate(Fight_system fightSystem)
	{
		// Rolls 10 to 25 because the max is excluded; the shown heal is the roll even if the clamp
		// to MaxHP caps the real gain.
		int healCount = Random.Range(minHealing, maxHealing);
		fightSystem.Figure_Fight.CurrentHP += healCount;
        fightSystem.Figure_Fight.CurrentHP = Mathf.Clamp(fightSystem.Figure_Fight.CurrentHP, 0, fightSystem.Figure_Fight.MaxHP);

        fightSystem.FightAnimations.HealingAnimate(fightSystem.Mercenary);

        fightSystem.FightTextSpawn.Healing_display(healCount, fightSystem.Figure_Fight.gameObject, new Color32(133, 255, 13, 255)); 
        fightSystem.FightTextSpawn.Text_display(ImpactNames[localizationInt], fightSystem.Mercenary.gameObject, new Color32(255, 255, 255, 255));
	}
    public override float ImpactActivateByAffectsTheAttack(Fight_system fightSystem) => 0;
}
