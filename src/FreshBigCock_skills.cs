/*
 * Three boss skills that scale with the run's circle count clamped to 1–5: a hit on hero and
 * mercenary that heals the boss, an effect on one of the two, and a heavier hit plus an effect on
 * the hero.
 */
using UnityEngine;

public class FreshBigCock_skills : Boss_skills
{
    protected override void FirstSkill()
    {
        int defaultHeal = 15;
        int defaultRunCircle = Mathf.Clamp(Current_run_settings.Instance.Run_Settings.Circle_count, 1, 5);
        // At circle 2: 15 + 2·√15 ≈ 22.75, rounded to 23 damage; the boss then heals half of that,
        // 11.5.
        float damage = defaultHeal + defaultRunCircle * Mathf.Sqrt(defaultHeal);
        damage = Mathf.Round(damage);
        float heal = damage * 0.5f;

        BossFightSystem.FigureTakeDamage(damage);
        BossFightSystem.MercenaryTakeDamage(damage);
        BossFightSystem.HealTarget(Boss, heal, 0);

        BossFightSystem.FightTextSpawn.Text_display("Гниющий запах", Boss.gameObject, new Color32(255,255,255,255));
    }
    protected override void SecondSkill()
    {
        // Random.Range with ints excludes 2, so the hero and the mercenary are each chosen half
        // the time.
        int personID = Random.Range(0,2);
        EntityFightStats target = personID == 0? BossFightSystem.Figure_Fight : BossFightSystem.Mercenary;

        int effectID = 16;

        Applying_an_effect.Apply_effect(target, effectID, 0,0,0);
        BossFightSystem.FightTextSpawn.Text_display("Гниение", Boss.gameObject, new Color32(255,255,255,255));

    }
    protected override void ThirdSkill()
    {
        int defaultHheReduceDamage = 25;
        int defaultRunCircle = Mathf.Clamp(Current_run_settings.Instance.Run_Settings.Circle_count,1,5);
        // The result is 25 + 5c, so circle 3 gives 40 damage.
        float damage = defaultHheReduceDamage + defaultRunCircle * Mathf.Sqrt(defaultHheReduceDamage);
        damage = Mathf.Round(damage);

        int effectID = 0;

        BossFightSystem.FigureTakeDamage(damage);
        Applying_an_effect.Apply_effect(BossFightSystem.Figure_Fight, effectID,0,0,0);
        BossFightSystem.FightTextSpawn.Text_display("Извержение гнили", Boss.gameObject, new Color32(255,255,255,255));
    }
}
