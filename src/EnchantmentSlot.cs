/*
 * UI slot for one purchased enchantment, pairing its text and material widgets with the
 * PurchasedEnchantment it shows. ResetDefaultEnchantmentSlots empties the texts and puts the
 * enchantment record back to its defaults.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class EnchantmentSlot : MonoBehaviour
{
    public int Slot;
    public TMP_Text PositiveValueEnchantment;
    public TMP_Text PositiveEnchantmentName;
    public TMP_Text NegativeValueEnchantment;
    public TMP_Text NegativeEnchantmentName;
    public Image MaterialIcon;
    public TMP_Text MaterialCount;
    /// <summary>
    /// The reset writes into this object in place, so anything else holding the same instance sees
    /// the reset too.
    /// </summary>
    public EnchantmentStats.PurchasedEnchantment Enchantment;

    public void ResetDefaultEnchantmentSlots()
    {
        PositiveEnchantmentName.text = "";
        PositiveValueEnchantment.text = "";
        NegativeEnchantmentName.text = "";
        NegativeValueEnchantment.text = "";
        // The count of 35 shown here matches the Price written below and the UsedMaterials
        // default.
        MaterialCount.text = "35";
        Enchantment.EnchantmentName = "";
        Enchantment.EnchantmentType = EnchantmentsList.ToLuck;
        Enchantment.CurrentEnchantmentLevel = 0;
        Enchantment.EnchantmentValue = 0;

        // An attached negative is cleared in place rather than dropped, so the link to it stays.
        if (Enchantment.AttachedNegativeEnchantment != null)
        {
            Enchantment.AttachedNegativeEnchantment.EnchantmentName = "";
            Enchantment.AttachedNegativeEnchantment.EnchantmentType = EnchantmentsList.ToLuck;
            Enchantment.AttachedNegativeEnchantment.CurrentEnchantmentLevel = 0;
            Enchantment.AttachedNegativeEnchantment.EnchantmentValue = 0;
        }

        // This writes through UsedMaterial, so it must be set before a reset.
        Enchantment.UsedMaterial.Material = Materials.RareMagicBar;
        Enchantment.UsedMaterial.Price = 35;
        Enchantment.RightSideField = CornerTypeFields.City;
        Enchantment.UpgradePlace = UpgradePlaces.Defense;
    }
}
