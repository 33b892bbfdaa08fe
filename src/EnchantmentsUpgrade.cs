/*
 * Runs an upgrade place where each slot sells a random enchantment for a material and then raises
 * its level, with prices taken from a level-indexed table. Start takes the scene's Material_count
 * and the shared EnchantmentStats instance. It then restores saved enchantments or rolls a
 * material for each empty slot. A purchase picks a type not held by any slot and may attach a
 * negative enchantment. The result is stored in EnchantmentStats.PurchasedEnchantments and pushed
 * into its totals. A reset spends reroll material to clear the slots. PurchaseAndUpdateIsActive is
 * raised while a purchase or upgrade is in progress and lowered when it finishes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class EnchantmentsUpgrade : MonoBehaviour
{
    /// <summary>
    /// Index 1 is the first purchase price (35), set by SpawnMaterial. After a purchase the price
    /// is index 2, and each upgrade moves one entry further up to index 5 (140).
    /// </summary>
    [SerializeField] private int[] EnchantmentPriceByLevel = new[] { 0, 35, 55, 70, 100, 140 }; //0 level - not used
    /// <summary>
    /// Compared against a roll of 1 to 100, so 25 succeeds on rolls 1–25.
    /// </summary>
    [SerializeField] private int ChanceToAddNegativeEnchantment = 25; // in %
    /// <summary>
    /// The amount of RerollMaterial that ResetEnchantmentSlots needs and removes.
    /// </summary>
    [SerializeField] private int EnchantmentReroll = 35; // in material
    
    [SerializeField] private EnchantmentSlot[] SlotsOnUpgradePlace;
    [SerializeField] private UpgradePlaces CurrentUpgradePlace;
    [SerializeField] private Materials RerollMaterial;
    
    private Material_count MaterialsCount;
    private EnchantmentStats EnchantmentsStats;
    
    /// <summary>
    /// Stored in every purchase. SpawnPurchasedEnchantments matches saved entries to this place by
    /// this value, CurrentUpgradePlace and slot number.
    /// </summary>
    private CornerTypeFields CurrentRightSideType;
    
    /// <summary>
    /// While true, PurchaseAndUpdateEnchantment does nothing. SlotPurchasedEnchantments lowers it
    /// once the slot text is refreshed.
    /// </summary>
    private bool PurchaseAndUpdateIsActive;
    /// <summary>
    /// Records that a reset cleared at least one slot, so the reroll cost is charged only in that
    /// case.
    /// </summary>
    private bool ResetIsActive;

    /// <summary>
    /// Both references are taken before spawning, because either spawn path reads MaterialsCount. A
    /// scene without Material_count leaves it null.
    /// </summary>
    private void Start()
    {
        MaterialsCount = FindObjectOfType<Material_count>();
        EnchantmentsStats = EnchantmentStats.Instance;

        // Any saved purchase, even one from another place, takes the restore path instead of a
        // plain material roll.
        if (EnchantmentsStats.PurchasedEnchantments.Count != 0)
            SpawnPurchasedEnchantments();
        else
            SpawnMaterial();
    }

    /// <summary>
    /// Random.Range with ints excludes its upper bound, so this returns 0 to n−1 for an enum with n
    /// names. The cast maps that number onto the enum's values.
    /// </summary>
    private int RandomEnchantments()
    {
        return Random.Range(0, Enum.GetNames(typeof(EnchantmentsList)).Length);
    }
    
    private bool AddNegativeEnchantment()
    {
        var RandomForNegativeEnchantment = Random.Range(1, 101);
        if (RandomForNegativeEnchantment <= ChanceToAddNegativeEnchantment)
            return true;
        return false;
    }

    /// <summary>
    /// Empty means every slot is at level 0. With no slots it returns true.
    /// </summary>
    private bool SlotsEmpty()
    {
        for (int i = 0; i < SlotsOnUpgradePlace.Length; i++)
        {
            if (SlotsOnUpgradePlace[i].Enchantment.CurrentEnchantmentLevel != 0)
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Slot is an index into SlotsOnUpgradePlace. Level 0 means the slot hasn't been bought, so it
    /// is purchased; otherwise it is upgraded.
    /// </summary>
    public void PurchaseAndUpdateEnchantment(int Slot)
    {
        if (!PurchaseAndUpdateIsActive)
        {
            if (SlotsOnUpgradePlace[Slot].Enchantment.CurrentEnchantmentLevel == 0)
            {
                PurchaseEnchantment(Slot);
            }
            else
            {
                UpdateEnchantment(Slot);
            }
        }
    }
    
    /// <summary>
    /// Nothing happens unless the reroll material count reaches EnchantmentReroll. Inside the loop,
    /// slot i is cleared whenever some slot still holds a level. Once the last filled slot is
    /// reset, the remaining iterations do nothing.
    /// </summary>
    public void ResetEnchantmentSlots()
    {
        var IndexMaterial = MaterialsCount.GetMaterialListIndexByMaterial(RerollMaterial);

        if (MaterialsCount.material[IndexMaterial].count >= EnchantmentReroll)
        {
            for (var i = 0; i < SlotsOnUpgradePlace.Length; i++)
            {
                if (!SlotsEmpty())
                {
                    ResetIsActive = true;
                    EnchantmentsStats.PurchasedEnchantments.Remove(SlotsOnUpgradePlace[i].Enchantment);
                    // Runs after Remove, so the stats update happens with this entry already gone
                    // from PurchasedEnchantments.
                    UpdateValuesInEnchantmentsStats(SlotsOnUpgradePlace[i].Enchantment);
                    SlotsOnUpgradePlace[i].ResetDefaultEnchantmentSlots();
                }
            }
            
            // Charges the cost once, and only after every slot is empty. SpawnMaterial then rolls
            // a new material and the starting price for every slot.
            if (SlotsEmpty() && ResetIsActive)
            {
                MaterialsCount.material[IndexMaterial].RemoveMaterial(EnchantmentReroll);
                SpawnMaterial();
                ResetIsActive = false;
            }
        }
    }
    
    /// <summary>
    /// The check uses the slot's current price: 35 from SpawnMaterial. After paying, the price
    /// becomes index 2, so the first upgrade costs 55.
    /// </summary>
    private void PurchaseEnchantment(int slot)
    {
        var IndexMaterial = MaterialsCount.GetMaterialListIndexByMaterial(SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Material);
        
        if (MaterialsCount.material[IndexMaterial].count >= SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Price && !PurchaseAndUpdateIsActive)
        {
            MaterialsCount.material[IndexMaterial].RemoveMaterial(SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Price);
            PurchaseAndUpdateIsActive = true;
            SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Price = EnchantmentPriceByLevel[2];

            var RandomEnchantmentType = (EnchantmentsList)RandomEnchantments();

            // Rerolls until the type differs from every slot's type; a reroll checks every slot
            // again from the first. This cannot end when the enum has no more values than slots.
            for (var i = 0; i < SlotsOnUpgradePlace.Length;)
            {
                if (RandomEnchantmentType == SlotsOnUpgradePlace[i].Enchantment.EnchantmentType)
                {
                    RandomEnchantmentType = (EnchantmentsList)RandomEnchantments();
                    i = 0;
                }
                else
                    i++;
            }
            
            // Value index 1 is the level-1 value, and the name is chosen by the current language
            // index.
            var enchantmentsValues = EnchantmentsStats.GetEnchantmentValuesByList(RandomEnchantmentType);

            var purchaseEnchantment = new EnchantmentStats.PurchasedEnchantment
            {
                Slot = slot,
                EnchantmentType = RandomEnchantmentType,
                EnchantmentName = enchantmentsValues.EnchantmentNames[LocalizationSystem.Instance.GetLanguageIndex()],
                EnchantmentValue = enchantmentsValues.EnchantmetsValues[1],
                CurrentEnchantmentLevel = 1,
                UsedMaterial = SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial,
                RightSideField = CurrentRightSideType,
                UpgradePlace = CurrentUpgradePlace
            };

            // The negative type is drawn without comparing it to the positive type or other slots,
            // so it may match either.
            if (AddNegativeEnchantment())
            {
                var RandomNegativeEnchantmentType = (EnchantmentsList)RandomEnchantments();

                var enchantmentNegativeValues = EnchantmentsStats.GetEnchantmentValuesByList(RandomNegativeEnchantmentType);

                var negativeEnchantment = new EnchantmentStats.NegativeEnchantment
                {
                    EnchantmentType = RandomNegativeEnchantmentType,
                    EnchantmentName = enchantmentNegativeValues.EnchantmentNames[LocalizationSystem.Instance.GetLanguageIndex()],
                    CurrentEnchantmentLevel = 1,
                    EnchantmentValue = enchantmentNegativeValues.EnchantmetsValues[1]
                };

                purchaseEnchantment.AttachedNegativeEnchantment = negativeEnchantment;
            }
            
            // Order: record the purchase, put it in the slot, update the totals, then refresh the
            // text and lower the flag.
            EnchantmentsStats.PurchasedEnchantments.Add(purchaseEnchantment);
            SlotsOnUpgradePlace[slot].Enchantment = purchaseEnchantment;
            UpdateValuesInEnchantmentsStats(purchaseEnchantment);
            SlotPurchasedEnchantments(slot);
        }
    }

    /// <summary>
    /// The check uses the price left by the last purchase or upgrade. A failed check leaves the
    /// level, the price and PurchaseAndUpdateIsActive unchanged.
    /// </summary>
    private void UpdateEnchantment(int slot)
    {
        var IndexMaterial = MaterialsCount.GetMaterialListIndexByMaterial(SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Material);
       
        // Level 5 is the cap; the next price stops at the price table's last entry.
        if (MaterialsCount.material[IndexMaterial].count >= SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Price && SlotsOnUpgradePlace[slot].Enchantment.CurrentEnchantmentLevel != 5)
        {
            MaterialsCount.material[IndexMaterial].RemoveMaterial(SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Price);
            PurchaseAndUpdateIsActive = true;
            // Price for the next step is read before the level increases, e.g. level 2 going to 3
            // sets the next price to EnchantmentPriceByLevel[4] = 100.
            SlotsOnUpgradePlace[slot].Enchantment.UsedMaterial.Price = EnchantmentPriceByLevel[Math.Min(SlotsOnUpgradePlace[slot].Enchantment.CurrentEnchantmentLevel + 2, EnchantmentPriceByLevel.Length - 1)];
            // At level 4 the next price is index min(6, 5) = 5 (140). After this line the level is
            // 5, and the cap blocks further upgrades.
            SlotsOnUpgradePlace[slot].Enchantment.CurrentEnchantmentLevel += 1;
            // The value is read at the new level's index; for example, level 3 reads
            // EnchantmetsValues[3].
            SlotsOnUpgradePlace[slot].Enchantment.EnchantmentValue =
                EnchantmentsStats.GetEnchantmentValuesByList(SlotsOnUpgradePlace[slot].Enchantment.EnchantmentType).EnchantmetsValues[SlotsOnUpgradePlace[slot].Enchantment.CurrentEnchantmentLevel];

            // An attached negative enchantment starts at level 1 with its positive one and rises
            // with it, so both stay at the same level. A null entry or level 0 means none.
            if (SlotsOnUpgradePlace[slot].Enchantment.AttachedNegativeEnchantment != null && SlotsOnUpgradePlace[slot].Enchantment.AttachedNegativeEnchantment.CurrentEnchantmentLevel != 0)
            {
                SlotsOnUpgradePlace[slot].Enchantment.AttachedNegativeEnchantment.CurrentEnchantmentLevel += 1;
                SlotsOnUpgradePlace[slot].Enchantment.AttachedNegativeEnchantment.EnchantmentValue =
                    EnchantmentsStats.GetEnchantmentValuesByList(SlotsOnUpgradePlace[slot].Enchantment
                        .AttachedNegativeEnchantment.EnchantmentType).EnchantmetsValues[
                        SlotsOnUpgradePlace[slot].Enchantment.AttachedNegativeEnchantment.CurrentEnchantmentLevel];
            }

            UpdateValuesInEnchantmentsStats(SlotsOnUpgradePlace[slot].Enchantment);
            SlotPurchasedEnchantments(slot);
        }
    }

    /// <summary>
    /// Purchase and upgrade both end here, so the flag is lowered only after a successful step.
    /// </summary>
    private void SlotPurchasedEnchantments(int Slot)
    {
        EnchantmentTextUpdate(SlotsOnUpgradePlace[Slot]);
        PurchaseAndUpdateIsActive = false;
    }
    
    /// <summary>
    /// Each pair of slot and saved entry is tested. SpawnMaterial runs for every pair that doesn't
    /// match. It touches only level-0 slots, so such a slot may be rolled several times, or rolled
    /// and then given its matching entry.
    /// </summary>
    private void SpawnPurchasedEnchantments()
    {
        for (int i = 0; i < SlotsOnUpgradePlace.Length; i++)
        {
            for (int j = 0; j < EnchantmentsStats.PurchasedEnchantments.Count; j++)
            {
                if (EnchantmentsStats.PurchasedEnchantments[j].RightSideField == CurrentRightSideType &&
                    EnchantmentsStats.PurchasedEnchantments[j].UpgradePlace == CurrentUpgradePlace &&
                    EnchantmentsStats.PurchasedEnchantments[j].Slot == SlotsOnUpgradePlace[i].Slot)
                {
                    SlotsOnUpgradePlace[i].Enchantment = EnchantmentsStats.PurchasedEnchantments[j];
                    EnchantmentTextUpdate(SlotsOnUpgradePlace[i]);
                }
                else
                    SpawnMaterial();
            }
        }
    }

    /// <summary>
    /// For example, name "X %", level 2 and value 10 show "X % (2)" and "+10%". Negative texts are
    /// written only when a negative enchantment with a nonzero level is attached. The icon and
    /// count show the next price.
    /// </summary>
    private void EnchantmentTextUpdate(EnchantmentSlot enchantmentSlot)
    {
        enchantmentSlot.PositiveEnchantmentName.text =
            $"{enchantmentSlot.Enchantment.EnchantmentName} ({enchantmentSlot.Enchantment.CurrentEnchantmentLevel})";
        
        if (enchantmentSlot.Enchantment.EnchantmentName.Contains("%"))
            enchantmentSlot.PositiveValueEnchantment.text = $"+{enchantmentSlot.Enchantment.EnchantmentValue}%";
        else
            enchantmentSlot.PositiveValueEnchantment.text = $"+{enchantmentSlot.Enchantment.EnchantmentValue}";

        if (enchantmentSlot.Enchantment.AttachedNegativeEnchantment != null && enchantmentSlot.Enchantment.AttachedNegativeEnchantment.CurrentEnchantmentLevel != 0)
        {
            enchantmentSlot.NegativeEnchantmentName.text =
                $"{enchantmentSlot.Enchantment.AttachedNegativeEnchantment.EnchantmentName} ({enchantmentSlot.Enchantment.AttachedNegativeEnchantment.CurrentEnchantmentLevel})";

            if (enchantmentSlot.Enchantment.AttachedNegativeEnchantment.EnchantmentName.Contains("%"))
                enchantmentSlot.NegativeValueEnchantment.text =
                    $"-{enchantmentSlot.Enchantment.AttachedNegativeEnchantment.EnchantmentValue}%";
            else
                enchantmentSlot.NegativeValueEnchantment.text =
                    $"-{enchantmentSlot.Enchantment.AttachedNegativeEnchantment.EnchantmentValue}";
        }
        
        enchantmentSlot.MaterialIcon.sprite = MaterialsCount.MaterialSprite(enchantmentSlot.Enchantment.UsedMaterial.Material);
        enchantmentSlot.MaterialCount.text = enchantmentSlot.Enchantment.UsedMaterial.Price.ToString();
    }
     
    /// <summary>
    /// Looks up the stats entry for the positive type and has EnchantmentStats recalculate it. It
    /// does the same for the negative type when one is attached.
    /// </summary>
    private void UpdateValuesInEnchantmentsStats(EnchantmentStats.PurchasedEnchantment purchasedEnchantment)
    {
        var positiveEnchantment = EnchantmentsStats.GetEnchantmentByType(purchasedEnchantment.EnchantmentType, EnchantmentType.Positive);
        EnchantmentsStats.UpdateByEnchantmentsValue(positiveEnchantment, EnchantmentType.Positive);

        if (purchasedEnchantment.AttachedNegativeEnchantment != null && purchasedEnchantment.AttachedNegativeEnchantment.CurrentEnchantmentLevel != 0)
        {
            var negativeEnchantment = EnchantmentsStats.GetEnchantmentByType(purchasedEnchantment.AttachedNegativeEnchantment.EnchantmentType, EnchantmentType.Negative);
            EnchantmentsStats.UpdateByEnchantmentsValue(negativeEnchantment, EnchantmentType.Negative);
        }
    }

    /// <summary>
    /// Only level-0 slots are touched. Each gets a random material, its sprite and the starting
    /// price EnchantmentPriceByLevel[1].
    /// </summary>
    private void SpawnMaterial()
    {
        for (var i = 0; i < SlotsOnUpgradePlace.Length; i++)
        {
            if (SlotsOnUpgradePlace[i].Enchantment.CurrentEnchantmentLevel == 0)
            {
                SlotsOnUpgradePlace[i].Enchantment.UsedMaterial.Material = MaterialsCount.RandomMaterial();
                SlotsOnUpgradePlace[i].MaterialIcon.sprite = MaterialsCount.MaterialSprite(SlotsOnUpgradePlace[i].Enchantment.UsedMaterial.Material);
                SlotsOnUpgradePlace[i].Enchantment.UsedMaterial.Price = EnchantmentPriceByLevel[1];
                SlotsOnUpgradePlace[i].MaterialCount.text = SlotsOnUpgradePlace[i].Enchantment.UsedMaterial.Price.ToString();
            }
        }
    }
}
