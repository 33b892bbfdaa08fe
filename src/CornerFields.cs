/*
 * Stocks a corner shop with two kinds of offer: three consumable slots, each a temporary dice or,
 * by Consumables_type, a card or skill, and four mercenary hiring sheets. Offers are drawn from
 * the global databases through rarity tables, and lists kept during one fill reject repeated
 * skills or mercenaries. Consumables are priced in two materials, and RightSide picks the corner's
 * special material and material list. ClearConsumables and ShopSpawnConsumables line up through
 * the shared array index, and RerolConsumables runs them in that order.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CornerFields : MonoBehaviour
{
    #region SHOP_STRUCT 
    /// <summary>
    /// One skill offer: Slot is the 1-based shop position and 0 marks an empty entry, and
    /// UsedMaterial holds the special-material price followed by the list-material price.
    /// </summary>
    [System.Serializable]
    public class Skills_shop
    {
        public int Slot;
        public Skill Skill;
        public UsedMaterial[] UsedMaterial = new UsedMaterial[2];
        public bool IsBuyActive = true;
    }
    [System.Serializable]
    public class Cards_shop
    {
        public int Slot;
        public Card Card;
        public UsedMaterial[] UsedMaterial = new UsedMaterial[2];
        public bool IsBuyActive = true;
    }

    [System.Serializable]
    public class Dices_shop
    {
        public int Slot;
        public Temporary_dice Temporary_Dice;
        public UsedMaterial[] UsedMaterial = new UsedMaterial[2];
        public bool IsBuyActive = true;
    }
    /// <summary>
    /// One mercenary offer, paid in a single material; unlike consumables, its Slot is the 0-based
    /// array index.
    /// </summary>
    [System.Serializable]
    public class HiringSheets
    {
        public int Slot;
        public Creature_mercenary Mercenary;

        public UsedMaterial UsedMaterial;
        public bool IsBuyActive = true;
    }
    #endregion

    #region CONSUMABLES
    [Header("ConsumablesChance")]

    public int[] consumablesChanceToSpawn = { 100, 75, 45, 25, 10 };
    readonly int[] consumablesRarityIndex = { 0, 5, 10, 15, 20 };
    /// <summary>
    /// Compared with a roll of 1 to 99, so 15 turns a slot into a dice on 15 of the 99 outcomes.
    /// </summary>
    public int DiceSpawn = 15;

    [Header("ConsumablesPrice")]

    public int SpecialMaterial_price = 15;
    public int SpecialMaterial_increase_from_rarity = 10;
    public int Dice_price = 110;
    [Space]
    public int[] consumablesPriceByRarity = { 35, 65, 80, 110, 150 };


    [Header("EnchantmentsPrice")]

    public int[] EnchantmentPriceByLevel = { 0, 35, 55, 70, 100, 140 };
    public int EnchantmentRerol = 35;
    #endregion

    #region HIRECREATUREDATA
    [Header("HiringSheets")]

    public int[] mercenariesChanceToSpawn = { 100, 45, 15 };
    public int[] mercenariesPriceByRarity = { 80, 110, 150 };
    public Materials HiringSheetsUsedMaterial = Materials.PreciousStones;
    #endregion

    public ConsumablesType Consumables_type;
    public CornerTypeFields RightSide;

    #region MATERIALS
    [Header("Materials")]
    public Materials[] Blacksmith_material_list;
    public Materials[] City_material_list;
    [Space]
    public Materials BlacksmithSpecial_material;
    public Materials CitySpecial_material;
    #endregion

    #region SHOP
    /// <summary>
    /// Entries at the same index belong to the same consumable slot, and a fill makes either the
    /// card or skill entry or the dice entry at that index live.
    /// </summary>
    public Skills_shop[] Skill_shop = new Skills_shop[3];
    public Cards_shop[] Card_shop = new Cards_shop[3];
    public Dices_shop[] Dice_shop = new Dices_shop[3];
    public HiringSheets[] Hiring_Sheets = new HiringSheets[4];

    private Cards_database cards => Database_place.Instance.Database.Cards_Database;
    private Skills_database skills => Database_place.Instance.Database.Skills_Database;
    private Dice_database dices => Database_place.Instance.Database.Dice_Database;
    private Mercenary_database mercenaries => Database_place.Instance.Database.Mercenary_Database;

    [Header("--------------- Settings ---------------")]
    [Space]
    [SerializeField] private Figure Figure;

    /// <summary>
    /// Duplicate guards for a single fill; each fill empties its list at the end.
    /// </summary>
    private List<Creature_mercenary> AddedMercenariesList = new();
    private List<Skill> AddedSkillsList = new();
    #endregion

    public List<EnchantmentStats.PurchasedEnchantment> Enchantments_craft = new();
    #region START_METHODS

    private void Start()
    {
        // A run already in progress skips the consumables fill and keeps the serialized offers,
        // while hiring sheets are drawn again every time.
        if (!Current_run_settings.Instance.Run_Settings.RunIsAlreadyComing) ShopSpawnConsumables();
        SpawnHiringSheets();

        AddedMercenariesList.Clear();
    }
    /// <summary>
    /// Rarity values 0 to 2 return the price at their own position, and any other value returns the
    /// first price; for example, rarity 1 gives 110.
    /// </summary>
    private int GetPriceMercenaryByRarity(int MercenariesRarityIndex)
    {
        for (int i = 2; i >= 0; i--)
        {
            if (MercenariesRarityIndex == i)
            {
                return mercenariesPriceByRarity[i];
            }
        }
        return mercenariesPriceByRarity[0];
    }
    public void SpawnHiringSheets()
    {
        int i = 0;
        // i advances only when a mercenary not yet on a sheet in this fill is placed, so a repeat
        // redraws the same slot; the database must be able to yield four distinct mercenaries, or
        // this loop never ends.
        while (i < Hiring_Sheets.Length)
        {
            Creature_mercenary mercenary = mercenaries.GetRandomMercenaryByRarity(mercenaries.GetMercenaryRarity(mercenariesChanceToSpawn));
            if (AddedMercenariesList.Contains(mercenary)) continue;
            
            AddHiringSheets(i, mercenary);
            i++;
        }
        //IMPORTANT: очищение списка лежит здесь потому что бесконечный цикл
        AddedMercenariesList.Clear();
    }

    /// <summary>
    /// Records the mercenary so that later slots of this fill reject it, and prices the sheet from
    /// the mercenary's rarity.
    /// </summary>
    private void AddHiringSheets(int slotCount, Creature_mercenary mercenary)
    {
        Hiring_Sheets[slotCount].Slot = slotCount;
        Hiring_Sheets[slotCount].Mercenary = mercenary;

        AddedMercenariesList.Add(mercenary);

        Hiring_Sheets[slotCount].UsedMaterial.Material = HiringSheetsUsedMaterial;
        Hiring_Sheets[slotCount].UsedMaterial.Price = GetPriceMercenaryByRarity((int)Hiring_Sheets[slotCount].Mercenary.Mercenary_rarity);
    }
    #endregion

    public void RerolConsumables()
    {
        ClearConsumables();
        ShopSpawnConsumables();
    }

    public void ClearConsumables()
    {
        // A live card or skill entry (Slot not 0) is reset and the dice reset is skipped for that
        // index; otherwise the dice entry at the index is reset.
        for (int i = 0; i < 3; i++)
        {
            
            if (Consumables_type == ConsumablesType.Card)
            {
                if (Card_shop[i].Slot != 0)
                {
                    Card_shop[i].Slot = 0;
                    Card_shop[i].Card = null;

                    // Cleared entries cannot be bought and have zero prices, with RareMagicBar
                    // left as their resting material until the next fill.
                    Card_shop[i].IsBuyActive = false;

                    Card_shop[i].UsedMaterial[ArrayIndexes.FIRST_INDEX].Price = 0;
                    Card_shop[i].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Price = 0;

                    Card_shop[i].UsedMaterial[ArrayIndexes.FIRST_INDEX].Material = Materials.RareMagicBar;
                    Card_shop[i].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Material = Materials.RareMagicBar;
                    continue;
                }
            }
            else if (Consumables_type == ConsumablesType.Skill)
            {
                if (Skill_shop[i].Slot != 0)
                {
                    Skill_shop[i].Slot = 0;
                    Skill_shop[i].Skill = null;

                    Skill_shop[i].IsBuyActive = false;

                    Skill_shop[i].UsedMaterial[ArrayIndexes.FIRST_INDEX].Price = 0;
                    Skill_shop[i].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Price = 0;

                    Skill_shop[i].UsedMaterial[ArrayIndexes.FIRST_INDEX].Material = Materials.RareMagicBar;
                    Skill_shop[i].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Material = Materials.RareMagicBar;
                    continue;
                }
            }

            Dice_shop[i].Slot = 0;
            Dice_shop[i].Temporary_Dice = null;

            Dice_shop[i].IsBuyActive = false;

            Dice_shop[i].UsedMaterial[ArrayIndexes.FIRST_INDEX].Price = 0;
            Dice_shop[i].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Price = 0;

            Dice_shop[i].UsedMaterial[ArrayIndexes.FIRST_INDEX].Material = Materials.RareMagicBar;
            Dice_shop[i].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Material = Materials.RareMagicBar;
        }
    }

    /// <summary>
    /// Fills slot numbers 1 to 3 into array positions 0 to 2; index is the position, and it moves
    /// on once per settled slot.
    /// </summary>
    public void ShopSpawnConsumables()
    {
        int index = 0;

        for (int i = 1; i <= 3; i++)
        {
            // Integer Random.Range excludes its upper bound, so the roll runs from 1 to 99.
            int diceRoll = Random.Range(1, 100);
            if (diceRoll <= DiceSpawn)
            {
                Temporary_dice randomDice = dices.Temporary_dices[Random.Range(0, dices.Temporary_dices.Length)];
                // The figure's default dice is never offered: stepping i back rerolls the same
                // slot from the dice chance, so the retry may land on a card or skill instead.
                if(randomDice == Figure.FigureMainStats.DefaultDice)
                {
                    i--;
                    continue;
                }

                SpawnTemporaryDice(index, i, randomDice);
                index++;
                continue;
            }
            // Cards are not checked for repeats, so two slots can offer the same card.
            if (Consumables_type == ConsumablesType.Card) 
                SpawnCard(index, i);
            else if (Consumables_type == ConsumablesType.Skill)
            {
                Skill_rare skillRarity = skills.GetSkillRarity(consumablesChanceToSpawn, consumablesRarityIndex);
                Skill randomSkill = skills.GetRandomSkillByRarity(skillRarity);

                // A skill already offered in this fill rerolls the slot, starting again from the
                // dice chance.
                if (AddedSkillsList.Contains(randomSkill))
                {
                    i--;
                    continue;
                }

                SpawnSkill(index, i, randomSkill);
            }

            // This also advances when the type is neither card nor skill, which leaves that
            // position unfilled.
            index++;
        }
        AddedSkillsList.Clear();
    }

    /// <summary>
    /// Finds the rarity value's position in consumablesRarityIndex, scanning from
    /// WinOrDefeat.ArrayCountOneMinus down to 1; a value with no match maps to 0. For example, 10
    /// maps to position 2 when the scan reaches it.
    /// </summary>
    private int GetRarityIndex(int ConsumablesRarityIndex)
    {
        for (int i = WinOrDefeat.ArrayCountOneMinus; i >= 1; i--)
        {
            if (ConsumablesRarityIndex == consumablesRarityIndex[i])
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// Uses the same scan but returns the matched price, or the first price when nothing matches;
    /// for example, value 10 gives 80.
    /// </summary>
    private int GetPriceConsumablesByRarity(int ConsumablesRarityIndex)
    {
        for (int i = WinOrDefeat.ArrayCountOneMinus; i >= 1; i--)
        {
            if (ConsumablesRarityIndex == consumablesRarityIndex[i])
            {
                return consumablesPriceByRarity[i];
            }
        }
        return consumablesPriceByRarity[0];
    }
    private void SpawnTemporaryDice(int index, int slotCount, Temporary_dice randomDice)
    {
        Dice_shop[index].Slot = slotCount;
        Dice_shop[index].Temporary_Dice = randomDice;
        Dice_shop[index].IsBuyActive = true;
        // Dice always price as rarity position 3: 15 + 10 * 3 = 45 in the special material, plus
        // the flat Dice_price of 110.
        Dice_shop[index].UsedMaterial[ArrayIndexes.FIRST_INDEX].Price = SpecialMaterial_price + (SpecialMaterial_increase_from_rarity * 3);
        Dice_shop[index].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Price = Dice_price;

        SetSecondPrice(Dice_shop[index].UsedMaterial);
    }

    private void SpawnCard(int index, int slotCount)
    {
        Card_shop[index].Slot = slotCount;
        // Card rarity is rolled with the figure's Luck together with the shared tables, while
        // skill rarity is rolled without luck.
        CardRarity random_card_rare = cards.GetCardRarityByLuck(Figure.FigureMainStats.Luck, consumablesChanceToSpawn, consumablesRarityIndex);
        Card randomCard = cards.GetRandomCardByRarity(random_card_rare);

        Card_shop[index].Card = randomCard;
        Card_shop[index].IsBuyActive = true;
        Card_shop[index].UsedMaterial[ArrayIndexes.FIRST_INDEX].Price = SpecialMaterial_price + (SpecialMaterial_increase_from_rarity * GetRarityIndex((int)randomCard.Card_rare));
        Card_shop[index].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Price = GetPriceConsumablesByRarity((int)randomCard.Card_rare);

        SetSecondPrice(Card_shop[index].UsedMaterial);
    }
    private void SpawnSkill(int index, int slotCount, Skill skill)
    {
        Skill_shop[index].Slot = slotCount;
        Skill_shop[index].Skill = skill;
        AddedSkillsList.Add(skill);
        Skill_shop[index].IsBuyActive = true;
        Skill_shop[index].UsedMaterial[ArrayIndexes.FIRST_INDEX].Price = SpecialMaterial_price + (SpecialMaterial_increase_from_rarity * GetRarityIndex((int)skill.Skill_rare));
        Skill_shop[index].UsedMaterial[ArrayIndexes.NEXT_ELEMENT_INDEX].Price = GetPriceConsumablesByRarity((int)skill.Skill_rare);

        SetSecondPrice(Skill_shop[index].UsedMaterial);
    }
    /// <summary>
    /// The first price is set to the corner's special material and the second to a random pick from
    /// its material list, which must not be empty. A RightSide other than Blacksmith or City leaves
    /// both materials as they were.
    /// </summary>
    private void SetSecondPrice(UsedMaterial[] materials)
    {
        if (RightSide == CornerTypeFields.Blacksmith)
        {
            int random_material = Random.Range(0, Blacksmith_material_list.Length);
            materials[ArrayIndexes.FIRST_INDEX].Material = BlacksmithSpecial_material;
            materials[ArrayIndexes.NEXT_ELEMENT_INDEX].Material = Blacksmith_material_list[random_material];
        }
        else if (RightSide == CornerTypeFields.City)
        {
            int random_material = Random.Range(0, City_material_list.Length);
            materials[ArrayIndexes.FIRST_INDEX].Material = CitySpecial_material;
            materials[ArrayIndexes.NEXT_ELEMENT_INDEX].Material = City_material_list[random_material];
        }
    }
}
