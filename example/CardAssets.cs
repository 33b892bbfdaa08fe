// The host's part: the card prefabs at "Prefab/Consumables/Cards/DefaultCards" and each class's
// starting cards.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Assets
{
    /// <summary>A card prefab: child 0 the art, child 1 the cover.</summary>
    public static T Card<T>(int id, string english, string russian, CardRarity rarity, params (string, object)[] fields) where T : Card
    {
        GameObject g = Prefab(english, "Prefab/Consumables/Cards/DefaultCards");
        g.Add<Image>(("sprite", Sprite.Placeholder("Card")));
        Obj("Art", g.transform).Add<Image>();
        Obj("Cover", g.transform).Add<Image>(("sprite", Sprite.Placeholder("Card cover")));
        T card = g.Add<T>(("id", id), ("Card_rare", rarity), ("CardNames", Languages(english, russian)), ("CardSprite", Sprite.Placeholder(english)),
            ("CardDescriptions", Languages(english + ".", russian + ".")));
        foreach (var (field, value) in fields) Engine.Set(card, field, value);
        return card;
    }

    private static Card[] CardSet() => new Card[]
    {
        Card<IncreasingFigureStats_card>(1, "Iron skin", "Железная кожа", CardRarity.Uncommon, ("IncreaseDefence", 3)),
        Card<IncreasingFigureStats_card>(2, "Vigour", "Бодрость", CardRarity.Common, ("IncreaseMaxHP", 15)),
        Card<ResultDice_card>(3, "Lucky throw", "Удачный бросок", CardRarity.Rare, ("Result", Change_result.Increased), ("To_result", 2)),
        Card<ResultDice_card>(4, "Step back", "Шаг назад", CardRarity.UltraRare, ("ResultIsNegative", true)),
        Card<IncreasingFigureStats_card>(5, "Giant's might", "Мощь великана", CardRarity.Legendary, ("IncreaseDamage", 10), ("IncreaseMaxHP", 30)),
    };

    /// <summary>The cards a class starts with.</summary>
    private static Card[] StartingCards(string hero) => hero switch
    {
        "Warrior" => new[] { Cards[0] },
        "Paladin" => new[] { Cards[1] },
        "Rogue" => new[] { Cards[2] },
        "Druid" => new[] { Cards[0] },
        _ => new[] { Cards[3] },
    };
}
