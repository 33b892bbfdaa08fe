/*
 * Tests the between-fight upgrade screens through a running game host. Each test starts a run with
 * NewRun, drives UI objects by scene path with Host.Click, Hover and Key, and checks game
 * singletons such as EnchantmentStats, MainInformation and ConsumablesLinks against the text they
 * show. Materials are added straight to the shared stock before each purchase, so a price can be
 * read off the change in its count. Where the game rolls dice, UnityEngine.Random is seeded first
 * so the outcome is fixed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class UpgradeTests : GameTest
{
    /// <summary>
    /// Finds the material's entry by its index in the shared list, so AddMaterial and count act on
    /// the same stock the game spends from.
    /// </summary>
    private static Material_count.Materials_list Material(Materials name) =>
        ConsumablesLinks.Instance.Materials.material[ConsumablesLinks.Instance.Materials.GetMaterialListIndexByMaterial(name)];

    [Fact]
    public void EnchantmentSlotBuysLevelsResetsAndCountsInFights()
    {
        NewRun("Wizard");
        const string slotPath = "Canvas/Enchantments/Defense/Slot 0";
        EnchantmentSlot slot = Host.Find(slotPath).GetComponent<EnchantmentSlot>();
        // 400 is exactly enough for five levels: the counts checked below fall 400, 365, 310, 240,
        // 140, 0, so the steps cost 35, 55, 70, 100 and 100.
        Material_count.Materials_list price = Material(slot.Enchantment.UsedMaterial.Material);
        price.AddMaterial(400);
        Host.Click(slotPath + "/Buy");
        EnchantmentsList type = slot.Enchantment.EnchantmentType;
        Assert.Equal(1, slot.Enchantment.CurrentEnchantmentLevel);
        // The popup line for the type must begin with the net value, positive minus negative.
        Assert.StartsWith((EnchantmentStats.Instance.GetEnchantmentByType(type, EnchantmentType.Positive).Value
            - EnchantmentStats.Instance.GetEnchantmentByType(type, EnchantmentType.Negative).Value).ToString(), Text("Canvas/Popups/Enchantments_popup/" + type));
        // A zero here would let the popup check above pass without any level having been bought.
        Assert.NotEqual(0, EnchantmentStats.Instance.GetEnchantmentByType(type, EnchantmentType.Positive).Value);

        // The step to level n costs the price table's entry n and gives the values' entry n.
        foreach (int left in new[] { 365, 310, 240, 140, 0 })
        {
            // The first pass checks the state left by the buy above, so only later passes click
            // again, one level each.
            if (left != 365) Host.Click(slotPath + "/Buy");
            Assert.Equal(left, price.count);
            Assert.Equal(EnchantmentStats.Instance.GetEnchantmentValuesByList(type).EnchantmetsValues[slot.Enchantment.CurrentEnchantmentLevel], slot.Enchantment.EnchantmentValue);
        }
        Assert.Equal(5, slot.Enchantment.CurrentEnchantmentLevel);
        // 35 is the level-one price seen above, so the neighbouring slot can buy exactly one
        // level.
        EnchantmentSlot next = Host.Find("Canvas/Enchantments/Defense/Slot 1").GetComponent<EnchantmentSlot>();
        Material(next.Enchantment.UsedMaterial.Material).AddMaterial(35);
        Host.Click("Canvas/Enchantments/Defense/Slot 1/Buy");
        Assert.Equal(1, next.Enchantment.CurrentEnchantmentLevel);

        // UpdateAllEnchantments runs after the permanent bonus is added, before the fight opens;
        // the check then expects the fight damage to be 20 plus the net ToDamage value.
        EnchantmentStats.Instance.AddPermanentEnchantments(EnchantmentStats.Instance.PositivePermanentEnchantments, EnchantmentsList.ToDamage, 7);
        EnchantmentStats.Instance.UpdateAllEnchantments();
        Open(Field_Type.BiomeField);
        Assert.Equal(20 + EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.ToDamage, EnchantmentType.Positive).Value
            - EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.ToDamage, EnchantmentType.Negative).Value, Fight.Figure_Fight.Damage);

        // The reset is paid in MagicPowder. After it the first slot is back at level 0 and its
        // name text is blank.
        Material(Materials.MagicPowder).AddMaterial(35);
        Host.Click("Canvas/Enchantments/Defense/Reset");
        Assert.Equal(0, slot.Enchantment.CurrentEnchantmentLevel);
        Assert.Equal("", Text(slotPath + "/Positive name"));
    }

    [Fact]
    public void BoughtEnchantmentTypeDiffersFromEverySlotOfItsPlace()
    {
        NewRun("Wizard");
        EnchantmentSlot[] slots = Enumerable.Range(0, 3).Select(i => Host.Find("Canvas/Enchantments/Defense/Slot " + i).GetComponent<EnchantmentSlot>()).ToArray();
        foreach (EnchantmentSlot slot in slots) Material(slot.Enchantment.UsedMaterial.Material).AddMaterial(35);
        Host.Click("Canvas/Enchantments/Defense/Slot 0/Buy");
        Host.Click("Canvas/Enchantments/Defense/Slot 2/Buy");
        // A seed whose first roll is slot 2's type and whose reroll is slot 0's, which the check has already passed.
        int n = System.Enum.GetNames(typeof(EnchantmentsList)).Length, seed = 0;
        // Both rolls are drawn with Random.Range(0, n), the same call the game is expected to make
        // twice when it picks the new slot's type.
        do Random.InitState(++seed);
        while (Random.Range(0, n) != (int)slots[2].Enchantment.EnchantmentType || Random.Range(0, n) != (int)slots[0].Enchantment.EnchantmentType);
        // Reseeding replays the found pair of rolls for the purchase, so the buy must reroll past
        // both taken types and still end with three distinct ones.
        Random.InitState(seed);
        Host.Click("Canvas/Enchantments/Defense/Slot 1/Buy");
        Assert.Equal(1, slots[1].Enchantment.CurrentEnchantmentLevel);
        Assert.Equal(3, slots.Select(s => s.Enchantment.EnchantmentType).Distinct().Count());
    }

    [Fact]
    public void EnchantmentsOfARunStayOutOfTheNextRunAndOutOfTheSaveAfterDeath()
    {
        NewRun("Druid");
        EnchantmentStats.Instance.AddPermanentEnchantments(EnchantmentStats.Instance.GetPermanentEnchantmentListByType(EnchantmentType.Positive), EnchantmentsList.ToDamage, 7);
        // Escape leads back to the main menu. A fresh Druid game started from there must not carry
        // the +7 permanent damage over.
        Host.Key("Escape");
        Host.Click("Canvas/MainMenu/Play");
        Host.Click("Canvas/CharacterMenu/Druid");
        Host.Click("Canvas/CharacterMenu/New game");
        // Gives the new scene time to load before its state is read.
        Host.Wait(1.5f);
        Assert.Empty(EnchantmentStats.Instance.PositivePermanentEnchantments);
        Assert.Equal(0, EnchantmentStats.Instance.GetEnchantmentByType(EnchantmentsList.ToDamage, EnchantmentType.Positive).Value);

        EnchantmentStats.Instance.AddPermanentEnchantments(EnchantmentStats.Instance.GetPermanentEnchantmentListByType(EnchantmentType.Positive), EnchantmentsList.ToDamage, 7);
        EnchantmentSlot slot = Host.Find("Canvas/Enchantments/Defense/Slot 0").GetComponent<EnchantmentSlot>();
        Material(slot.Enchantment.UsedMaterial.Material).AddMaterial(35);
        Host.Click("Canvas/Enchantments/Defense/Slot 0/Buy");
        // With 1 HP the figure falls within a few turns. The loop attacks at most three times and
        // stops as soon as the scene is no longer Level 1.
        MainInformation.Instance.Figure.FigureMainStats.HP = 1;
        Open(Field_Type.BiomeField);
        for (int turn = 0; turn < 3 && Engine.ActiveSceneName == "Level 1"; turn++) Attack();
        // The saved run is parsed from its JSON. After the death the game is back on the character
        // scene, and both enchantment lists in the save are empty.
        Run_settings.Figure_run_setting saved = JsonUtility.FromJson<Run_settings>(SavedRun).Figure_CurrentRun_setting;
        Assert.Equal("Charather", Engine.ActiveSceneName);
        Assert.Empty(saved.PositivePermanentEnchantments);
        Assert.Empty(saved.PurchasedEnchantments);
    }

    [Fact]
    public void MaterialsShowAndPayForStatUpgradesAndHpExchange()
    {
        NewRun("Warrior");
        Figure figure = MainInformation.Instance.Figure;
        // 70 RareMetal pays for the three upgrades and leaves 10, so they cost 60 in all.
        Material(Materials.RareMetal).AddMaterial(70);
        Assert.Equal("70", Text("Canvas/Materials/RareMetal/Count"));
        Host.Click("Canvas/Upgrade stats/Upgrade HP");
        Host.Click("Canvas/Upgrade stats/Upgrade damage");
        Host.Click("Canvas/Upgrade stats/Upgrade defence");
        Assert.Equal((130f, 18f, 10), (figure.FigureMainStats.HP, figure.FigureMainStats.WeaponDamage, figure.FigureMainStats.Defence));
        Assert.Equal("10", Text("Canvas/Materials/RareMetal/Count"));

        // The offered material is read from its sprite's name, which must therefore parse as a
        // Materials value. The exchange takes 2 HP (130 to 128) and gives 10 of that material.
        string offered = Host.Find("Canvas/Upgrade stats/HP exchange/Material").GetComponent<UnityEngine.UI.Image>().sprite.name;
        int before = Material(System.Enum.Parse<Materials>(offered)).count;
        Host.Click("Canvas/Upgrade stats/HP exchange");
        Assert.Equal(128, figure.FigureMainStats.HP);
        Assert.Equal(before + 10, Material(System.Enum.Parse<Materials>(offered)).count);
    }

    [Fact]
    public void HoverShowsCardSkillEffectAndImpactPopupsInChosenLanguage()
    {
        NewRun("Warrior");
        const string title = "Canvas/Popups/Information_popup/Title";
        // Hovering the card shows its first name in the shared title; unhovering blanks it.
        Card card = ConsumablesLinks.Instance.Cards.Cards[0];
        Host.Hover("Canvas/Cards/Card slot 0/" + card.name);
        Assert.Equal(card.CardNames[0], Text(title));
        Host.Unhover("Canvas/Cards/Card slot 0/" + card.name);
        Assert.Equal("", Text(title));

        // Names are indexed by the language's enum value, so after the switch the title must be
        // the Russian entry.
        LocalizationSystem.Instance.SelectedLanguage = Language.Русский;
        Host.Hover("Canvas/Skills/Skill 0");
        Assert.Equal(MainInformation.Instance.SkillsSystem.SkillButtons[0].CurrentSkill.SkillNames[(int)Language.Русский], Text(title));

        Open(Field_Type.BiomeField);
        // Hovering the hero opens the stats popup, whose first effect entry is hovered next.
        Host.Hover(FightPath + "/Hero");
        Host.Hover("Canvas/Popups/Stats_popup/Effects/Effect 0");
        Assert.Equal(Fight.Figure_Fight.Effects[0].EffectNames[(int)Language.Русский], Text(title));
        Enemy enemy = Fight.EnemyList.First(e => e.ImpactsOfEnemy.Length > 0);
        Host.Hover(FightPath + "/" + enemy.name);
        Host.Hover("Canvas/Popups/Stats_popup/Impacts/Impact 0");
        Assert.Equal(enemy.ImpactsOfEnemy[0].ImpactNames[(int)Language.Русский], Text(title));
    }

    [Fact]
    public void StatsPopupShowsOnlyTheHoveredEntitysEffectsAndImpacts()
    {
        NewRun("Warrior");
        Open(Field_Type.BiomeField);
        // The first enemy gets two effects and three impacts, the second one impact. Hovering the
        // first, then the second, must clear the entries left from the first, such as Effect 1 and
        // Impact 2.
        Enemy first = Fight.EnemyList[0], second = Fight.EnemyList[1];
        ImpactOfEnemy impact = Assets.Table.Fields.BiomeField.SelectMany(b => b.Melee_enemy.Concat(b.Range_enemy)).SelectMany(c => c.ImpactsOfEnemy).First();
        (first.ImpactsOfEnemy, second.ImpactsOfEnemy) = (new[] { impact, impact, impact }, new[] { impact });
        Applying_an_effect.Apply_effect(first, EntityEffects.Bleeding);
        Applying_an_effect.Apply_effect(first, EntityEffects.ShieldWall);
        Host.Hover(FightPath + "/" + first.name);
        Host.Hover(FightPath + "/" + second.name);
        Assert.DoesNotContain("Effect 1", Host.Show("Canvas/Popups/Stats_popup/Effects"));
        Assert.DoesNotContain("Impact 2", Host.Show("Canvas/Popups/Stats_popup/Impacts"));
    }
}
