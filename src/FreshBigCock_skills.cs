using UnityEngine;

public class FreshBigCock_skills : Boss_skills
{
    protected override void FirstSkill()
    {
        int defaultHeal = 15;
        // The run circle is clamped to 1..5. With circle 2: 15 + 2*sqrt(15) = 22.75, rounded to
        // 23, and the boss heals 11.5.
        int defaultRunCircle = Mathf.Clamp(Current_run_settings.Instance.Run_Settings.Circle_count, 1, 5);
        float reductionOfDamage = defaultHeal + defaultRunCircle * Mathf.Sqrt(defaultHeal);
        reductionOfDamage = Mathf.Round(reductionOfDamage);
        float heal = reductionOfDamage * 0.5f;

        // The same raw amount hits both hero and mercenary, and half of it heals the boss.
        BossFightSystem.FigureTakeDamage(reductionOfDamage);
        BossFightSystem.MercenaryTakeDamage(reductionOfDamage);
        BossFightSystem.HealTarget(Boss, heal, 0);

        BossFightSystem.FightTextSpawn.Text_display("Гниющий запах", Boss.gameObject, new Color32(255,255,255,255));
    }
    protected override void SecondSkill()
    {
        // 0 or 1, so the hero and the mercenary have equal odds.
        int personID = Random.Range(0,2);
        EntityFightStats personToAPythic = personID == 0? BossFightSystem.Figure_Fight : BossFightSystem.Mercenary;

        int defaultValue = 16;

        // 16 is an index into the effects database, passed to Apply_effect.
        Applying_an_effect.Apply_effect(personToAPythic, defaultValue, 0,0,0);
        BossFightSystem.FightTextSpawn.Text_display("Гниение", Boss.gameObject, new Color32(255,255,255,255));

    }
    protected override void ThirdSkill()
    {
        int defaultHheReduceDamage = 25;
        int defaultRunCircle = Mathf.Clamp(Current_run_settings.Instance.Run_Settings.Circle_count,1,5);
        // With circle 3: 25 + 3*5 = 40 damage to the hero only.
        float reductionOfDamage = defaultHheReduceDamage + defaultRunCircle * Mathf.Sqrt(defaultHheReduceDamage);
        reductionOfDamage = Mathf.Round(reductionOfDamage);

        int defaultValue = 0;

        BossFightSystem.FigureTakeDamage(reductionOfDamage);
        Applying_an_effect.Apply_effect(BossFightSystem.Figure_Fight, defaultValue,0,0,0);
        BossFightSystem.FightTextSpawn.Text_display("Извержение гнили", Boss.gameObject, new Color32(255,255,255,255));
    }
}
