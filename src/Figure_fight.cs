/*
 * Sets up the player figure's fight stats once on Start from the shared figure data and the
 * enchantment singleton. Max HP, damage and defence are each the base value plus positive
 * enchantments minus negative ones, and the sprite comes from the figure's class.
 */
using UnityEngine;

public class Figure_fight : EntityFightStats
{
	private EnchantmentStats _enchantments => EnchantmentStats.Instance;
	//Всего просто отображаем статы фигуры и ее самой в бите
	void Start()
	{
        Figure_Create();
	}

    private void Figure_Create()
    {
        Figure Figure = MainInformation.Instance.Figure;
        EntityName = Figure.Class_figure.ClassName;

        // The positive side is base HP plus a flat bonus plus a percent of base HP; base 100 with
        // +10 flat and +20% gives 130.
        float HP_with_ = Figure.FigureMainStats.HP + _enchantments.GetEnchantmentByType(EnchantmentsList.ToMaxHP, EnchantmentType.Positive).Value + (Figure.FigureMainStats.HP / 100f * _enchantments.GetEnchantmentByType(EnchantmentsList.ToMaxHpPercent, EnchantmentType.Positive).Value);
        // The negative side holds no base HP, only the flat and percent penalties, so it is
        // subtracted from the positive total.
        float HP_without_ = _enchantments.GetEnchantmentByType(EnchantmentsList.ToMaxHP, EnchantmentType.Negative).Value + (Figure.FigureMainStats.HP / 100f * _enchantments.GetEnchantmentByType(EnchantmentsList.ToMaxHpPercent, EnchantmentType.Negative).Value);
        CurrentHP = HP_with_ - HP_without_;
        CurrentHP = Mathf.Round(CurrentHP);
        MaxHP = CurrentHP;

        GetComponent<UnityEngine.UI.Image>().sprite = Figure.Class_figure.FigureSprite;

        float DMG_with_ = Figure.FigureMainStats.WeaponDamage + _enchantments.GetEnchantmentByType(EnchantmentsList.ToDamage, EnchantmentType.Positive).Value;
        int DMG_without_ = _enchantments.GetEnchantmentByType(EnchantmentsList.ToDamage, EnchantmentType.Negative).Value;
        Damage = DMG_with_ - DMG_without_;

        int DEF_with_ = Figure.FigureMainStats.Defence + _enchantments.GetEnchantmentByType(EnchantmentsList.ToTheDefense, EnchantmentType.Positive).Value;
        int DEF_without_ = _enchantments.GetEnchantmentByType(EnchantmentsList.ToTheDefense, EnchantmentType.Negative).Value;
        Defence = DEF_with_ - DEF_without_;
    }
}
