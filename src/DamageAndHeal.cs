/*
 * Static formulas for damage after defence and for healing; each shows its number through
 * Fight_text_spawn and returns it without changing any HP.
 */
using UnityEngine;

public static class DamageAndHeal
{
    /// <summary>
    /// The share removed is 0.03·d/(1+0.03·d), so defence 10 removes about 23%, and 15 damage loses
    /// 3.46.
    /// </summary>
    public static float ReductionOfDamage(int defence, float damage) //Формула единицы защиты
    {
        return damage * (defence * 0.03f / (1 + defence * 0.03f));
    }

    public static float EntityTakeDamage(float damage, EntityFightStats entity, Fight_text_spawn textSpawn)
    {
        float totalDamage = damage - ReductionOfDamage(entity.Defence, damage);
        Color32 colorText = new Color32(255, 255, 255, 255);
        textSpawn.Damage_display(totalDamage, entity.gameObject, colorText);
        // The number shown is taken before the zero floor applied here.
        if (totalDamage <= 0) return 0;
        return totalDamage;
    }

    public static float EntityTakeDamageByFigure(float damage, float weaponDamagePercent, Figure_fight figure,
            EntityFightStats enemy, Fight_text_spawn textSpawn)
    {
        // Defence reduces only the base damage, and the weapon part is added in full: damage 20
        // with hero Damage 30 at 50% gives 20 + 15 − 4.62 = 30.38.
        float totalDamage = damage + (figure.Damage / 100) * weaponDamagePercent
			- ReductionOfDamage(enemy.Defence, damage);

        Color32 colorText = new Color32(255, 255, 255, 255);
        textSpawn.Damage_display(totalDamage, enemy.gameObject, colorText);
        if (totalDamage <= 0) return 0;
        return totalDamage;
    }

    public static float EntityHealing(EntityFightStats _entity, Fight_text_spawn textSpawn, float _heal = 0, float _heal_percent = 0)
    {
        // Flat heal plus a percent of MaxHP: 10 and 20% of 100 gives 30.
        float totalHeal = _heal + (_heal_percent / 100) * _entity.MaxHP;

        Color32 colorText = new Color32(133, 255, 13, 255);
        textSpawn.Healing_display(totalHeal, _entity.gameObject, colorText);
        return totalHeal;
    }

}
