// The host's part: the card prefabs at "Prefab/Consumables/Cards/DefaultCards" and each class's
// starting cards.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using static Build;
using static CardRarity;

public static partial class Assets
{
    /// <summary>A card prefab: child 0 the art, child 1 the cover.</summary>
    public static T Card<T>(int id, string english, string russian, CardRarity rarity, params (string, object)[] fields) where T : Card
    {
        // Every card prefab is placed under the DefaultCards path.
        GameObject g = Prefab(english, "Prefab/Consumables/Cards/DefaultCards");
        g.Add<Image>(("sprite", Sprite.Placeholder("Card")));
        // Art is added before Cover, so Art is child 0 and Cover is child 1; swapping these two
        // lines changes the indices that the summary promises.
        Obj("Art", g.transform).Add<Image>();
        Obj("Cover", g.transform).Add<Image>(("sprite", Sprite.Placeholder("Card cover")));
        // Names and descriptions get one entry per language slot; the description is the name with
        // a period, e.g. "Throwing axe.", or "Метательный топор." in the Русский slot.
        T card = g.Add<T>(("id", id), ("Card_rare", rarity), ("CardNames", Languages(english, russian)), ("CardSprite", Sprite.Placeholder(english)),
            ("CardDescriptions", Languages(english + ".", russian + ".")));
        // The extra fields are set after the common ones, so a field named in both ends up with
        // the extra value.
        foreach (var (field, value) in fields) Engine.Set(card, field, value);
        return card;
    }

    /// <summary>A card extra effect on the card's object: it fires on that battle state, or (NONE) when that entity takes damage.</summary>
    private static Card WithEffect<T>(Card card, BattleState state, EntityType? hit = null) where T : AdditionalCardEffect
    {
        // With no hit, OnActivateOfEntityTakeDamage is false and ActivationOfEntityTakeDamage
        // falls back to Figure. E.g. "Banner of the fallen" fires on NEXTROUND only, while
        // "Cleansing amulet" fires on NONE when the Figure takes damage.
        card.AdditionalCardEffect = card.gameObject.Add<T>(("Card", card), ("ActivationOfBattleState", state),
            ("OnActivateOfEntityTakeDamage", hit != null), ("ActivationOfEntityTakeDamage", hit ?? EntityType.Figure));
        // The same card is returned, so a call can wrap a Card<T> call inside the card array.
        return card;
    }

    /// <summary>A damage card's fields: its damage, its targets (4 or more: every enemy at once) and the effect it lands, if any.</summary>
    private static (string, object)[] Hit(int damage, int targets = 1, int effect = -1) => new (string, object)[]
        { ("Damage", damage), ("IsMultiple", targets > 1), ("Multiple_Target", targets), ("IsAttackEffect", effect >= 0), ("Effect_ID", effect < 0 ? 0 : effect) };

    // The ID-sorted database holds them at their IDs up to 25: SpecialDiceRollGame gives the one at index 25.
    private static Card[] CardSet() => new[]
    {
        Card<Damage_card>(0, "Throwing axe", "Метательный топор", Uncommon, Hit(12)),
        Card<HealBuff_card>(1, "Healing herb", "Целебная трава", Uncommon, ("Heal", 20)),
        Card<IncreasingFigureStats_card>(2, "Iron skin", "Железная кожа", Uncommon, ("IncreaseDefence", 3)),
        Card<Battle_card>(3, "Call to arms", "К оружию", Uncommon),
        Card<MoveFigure_card>(4, "Shortcut", "Короткий путь", Uncommon, ("Type", Type.Field), ("SubType", SubType.Random), ("EnableAllSide", true)),
        Card<Damage_card>(5, "Poisoned dart", "Отравленный дротик", Common, Hit(8, effect: 0)),
        Card<IncreasingFigureStats_card>(6, "Vigour", "Бодрость", Common, ("IncreaseMaxHP", 15)),
        Card<ResultDice_card>(7, "Light step", "Лёгкий шаг", Common, ("Result", Change_result.Increased), ("To_result", 1)),
        Card<SkillChange_card>(8, "Scroll of recklessness", "Свиток безрассудства", Common, ("ChangeableSlot", 3)),
        Card<HealBuff_card>(9, "Field dressing", "Полевая перевязка", Common, ("Heal", 15), ("isEffect", true), ("Effect_ID", 4)),
        Card<Damage_card>(10, "Twin arrows", "Парные стрелы", Rare, Hit(12, 2)),
        Card<ResultDice_card>(11, "Lucky throw", "Удачный бросок", Rare, ("Result", Change_result.Increased), ("To_result", 2)),
        Card<MoveFigure_card>(12, "Traveller's map", "Карта путника", Rare, ("Type", Type.Field), ("SubType", SubType.Target), ("EnableAllSide", true)),
        Card<HealBuff_card>(13, "Blessing", "Благословение", Rare, ("Heal", 15), ("IsMultiple", true)),
        Card<MoveFigure_card>(14, "Caravan", "Караван", Rare, ("Type", Type.Corner), ("SubType", SubType.Random)),
        Card<Damage_card>(15, "Fire rain", "Огненный дождь", UltraRare, Hit(14, 4, 8)),
        Card<ResultDice_card>(16, "Step back", "Шаг назад", UltraRare, ("ResultIsNegative", true)),
        Card<Damage_card>(17, "Chain lightning", "Цепная молния", UltraRare, Hit(10, 3, 3)),
        Card<MoveFigure_card>(18, "Guide", "Проводник", UltraRare, ("Type", Type.Corner), ("SubType", SubType.Target)),
        Card<IncreasingFigureStats_card>(19, "Giant's might", "Мощь великана", Legendary, ("IncreaseDamage", 10), ("IncreaseMaxHP", 30)),
        Card<Damage_card>(20, "Dragon's breath", "Дыхание дракона", Legendary, Hit(30, 4, 8)),
        Card<HealBuff_card>(21, "Elixir of life", "Эликсир жизни", Legendary, ("Heal", 50), ("IsMultiple", true)),
        Card<PaladinClassCard>(22, "Paladin's oath", "Клятва паладина", Special, ("CannotBeReplaced", true)),
        Card<RogueClassCard>(23, "Rogue's trick", "Уловка разбойника", Special, ("CannotBeReplaced", true)),
        Card<Battle_card>(24, "War horn", "Боевой рог", Common),
        Card<SlotMachine_SpecialCard>(25, "Slot machine", "Игровой автомат", Special),
        WithEffect<AdditionalCardEffect_Card30>(Card<IncreasingFigureStats_card>(30, "Cleansing amulet", "Очищающий амулет", Rare, ("IncreaseDefence", 2)),
            BattleState.NONE, EntityType.Figure),
        WithEffect<AdditionalCardEffect_Card31>(Card<HealBuff_card>(31, "Banner of the fallen", "Знамя павших", Legendary, ("Heal", 10), ("IsMultiple", true)),
            BattleState.NEXTROUND),
    };

    /// <summary>
    /// Matches the first card by name; First throws if no card has that name and the cast throws if
    /// the type differs, so renaming a card in CardSet breaks StartingCards and CardLinks.
    /// </summary>
    private static T CardOf<T>(string name) where T : Card => (T)Cards.First(c => c.name == name);

    /// <summary>What cards point at that is made after them: the battle cards' fight, the skills they hand out.</summary>
    private static void CardLinks()
    {
        // Every Battle_card in Cards gets the same WaveFight prefab, which in CardSet means "Call
        // to arms" and "War horn".
        foreach (Battle_card battle in Cards.OfType<Battle_card>()) Engine.Set(battle, "BattlePrefab", WaveFight);
        // The skill is found by name; First throws if no skill named "Reckless blow" exists in
        // Skills.
        Engine.Set(CardOf<SkillChange_card>("Scroll of recklessness"), "Skill", Skills.First(s => s.name == "Reckless blow"));
        // RogueSkillsStats is a non-public nested type, so it is reached by reflection; if it were
        // renamed or made public, GetNestedType with NonPublic would return null and
        // CreateInstance would throw.
        System.Type stats = typeof(RogueClassCard).GetNestedType("RogueSkillsStats", BindingFlags.NonPublic);
        // Each call makes a new RogueSkillsStats instance holding only the given skill as
        // CurrentSkill.
        object Swap(Skill skill) { object s = System.Activator.CreateInstance(stats); Engine.Set(s, "CurrentSkill", skill); return s; }
        // The Rogue's card gets two swaps: the Rogue class's third skill (Classes[2] is the Rogue)
        // and a "Shadow strike" skill made right here, which is not taken from Skills.
        Engine.Set(CardOf<RogueClassCard>("Rogue's trick"), "SkillsChange", new[] { Swap(Classes[2].Skills[2]),
            Swap(Damage("Shadow strike", "Удар из тени", Skill_rare.Default, 3, 16, 100, effect: 1, chance: 50)) });
    }

    /// <summary>The cards a class starts with: the Paladin's and the Rogue's own card first.</summary>
    private static Card[] StartingCards(string hero) => hero switch
    {
        "Warrior" => new[] { CardOf<Card>("Throwing axe") },
        "Paladin" => new[] { CardOf<Card>("Paladin's oath"), CardOf<Card>("Iron skin") },
        "Rogue" => new[] { CardOf<Card>("Rogue's trick"), CardOf<Card>("Lucky throw") },
        "Druid" => new[] { CardOf<Card>("Healing herb") },
        _ => new[] { CardOf<Card>("Poisoned dart") },
    };
}
