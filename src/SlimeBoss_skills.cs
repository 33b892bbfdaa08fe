/*
 * Slime boss skills: an effect on the serialized Figure, a hit on the hero scaled by the boss's
 * Damage and the circle count, and a drain that hits both and moves damage from the hero to the
 * boss.
 */
using UnityEngine;
using System.Linq;

public class SlimeBoss_skills : Boss_skills
{
	[SerializeField] private Figure_fight Figure;
	[SerializeField] private Mercenary_fight mercenary;

    protected override void FirstSkill()
    {
		int effectID = 5;
		// Skips when Figure's Effects already holds the database entry for this ID.
		if(Figure.Effects.Contains(Database_place.Instance.Database.Effects_Database.Effects[effectID])) return;
		Applying_an_effect.Apply_effect(Figure, effectID, 0, 0, 0);//Применение эффекта

		BossFightSystem.FightTextSpawn.Text_display("Фантомная боль", Boss.gameObject, new Color32(255,255,255,255));
	}
    protected override void SecondSkill()
    {
		// With Damage 15 at circle 2: 15 + |15·2·0.1| = 18.
		float damage = Mathf.Round(Boss.Damage + Mathf.Abs(Boss.Damage * Current_run_settings.Instance.Run_Settings.Circle_count * 0.1f));

		BossFightSystem.FigureTakeDamage(damage);

		BossFightSystem.FightTextSpawn.Text_display("Слизь", Boss.gameObject, new Color32(255,255,255,255));
	}
    protected override void ThirdSkill()
    {
		float defaultDamage = 15;
		// At circle 2 the hero loses 3 Damage and the boss gains 1 + 2·2 = 5; this gain raises the
		// Damage that SecondSkill scales from.
		float defaultReductionOfDamageValue = (1+Current_run_settings.Instance.Run_Settings.Circle_count);
		float defaultRegenerationOfDamage = defaultReductionOfDamageValue + Current_run_settings.Instance.Run_Settings.Circle_count;

		BossFightSystem.MercenaryTakeDamage(defaultDamage);
		BossFightSystem.FigureTakeDamage(defaultDamage);

		BossFightSystem.Figure_Fight.Damage = BossFightSystem.Figure_Fight.Damage - defaultReductionOfDamageValue;
		Boss.Damage = Boss.Damage + defaultRegenerationOfDamage;

        BossFightSystem.FightTextSpawn.Text_display("Высасывание урона на: "+defaultReductionOfDamageValue, Boss.gameObject, new Color32(255,255,255,255));
    }
}
