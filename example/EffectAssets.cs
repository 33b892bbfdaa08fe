// The host's part: the status effect prefabs at "Prefab/Effects", one for each Effect_* class at
// the ID the game's code fixes.
using UnityEngine;
using static Build;

public static partial class Assets
{
    /// <summary>An effect prefab. A colour shows its value as fight text each time it acts; stack values
    /// (index 0 unused, then levels 1 to 5) make it stackable.</summary>
    private static Effects Effect<T>(int id, string english, string russian, string valueName, string valueNameRu, EffectType type, TargetType target,
        EffectSubtype subtype, int rounds, int value, Color32? shown = null, params int[] stacks) where T : Effects =>
        Prefab(english, "Prefab/Effects").Add<T>(("id", id), ("EffectNames", Languages(english, russian)), ("Descriptions", Languages(english + ".", russian + ".")),
            ("ValueNames", Languages(valueName, valueNameRu)), ("Effect_sprite", Sprite.Placeholder(english)), ("Type", type), ("Target", target), ("Subtype", subtype),
            ("Number_of_rounds", rounds), ("Value", value), ("DisplayValue", shown != null), ("Effect_color", shown ?? default), ("IsStackable", stacks.Length > 0), ("ValuesByStakable", stacks));

    /// <summary>
    /// Builds one prefab per effect class, nineteen in all, with IDs 0 to 18 in array order, each
    /// registered under Prefab/Effects plus its English name. Only Bleeding, Freezing, Healing
    /// drops and Gloomy entanglement pass stack values, so only they become stackable. Entries with
    /// no colour, or with null, get DisplayValue false and the default colour.
    /// </summary>
    private static Effects[] EffectSet()
    {
        // Short aliases so each row reads as type, target and subtype; once is SingleStroke and
        // each is MultiStroke.
        var (buff, debuff, once, each) = (EffectType.Buff, EffectType.Debuff, EffectSubtype.SingleStroke, EffectSubtype.MultiStroke);
        // party stands for TargetType.HeroAndMercenary, used by Healing drops and Rotting.
        var (all, enemy, hero, party) = (TargetType.All, TargetType.Enemy, TargetType.Hero, TargetType.HeroAndMercenary);
        // Alpha is fixed at 255, so every shown colour is opaque.
        Color32 Rgb(byte r, byte g, byte b) => new Color32(r, g, b, 255);
        // Bleeding traces as id 1 and Value 0, shown in red, with stacks 0, 3, 5, 7, 9, 12.
        // IsStackable is therefore true, and level 3 reads 7. Poison passes no stacks, so it gets
        // an empty array and IsStackable false.
        return new[]
        {
            Effect<Effect_Poison>(0, "Poison", "Отравление", "Damage", "Урон", debuff, all, each, 3, 4, Rgb(90, 190, 60)),
            Effect<Effect_Bleeding>(1, "Bleeding", "Кровотечение", "Damage", "Урон", debuff, all, each, 3, 0, Rgb(200, 30, 30), 0, 3, 5, 7, 9, 12),
            Effect<Effect_BrokenArmor>(2, "Broken armor", "Сломанная броня", "Defence", "Защита", debuff, all, once, 3, 3),
            Effect<Effect_Shock>(3, "Shock", "Шок", "Damage", "Урон", debuff, all, once, 2, 4),
            Effect<Effect_Regeneration>(4, "Regeneration", "Регенерация", "Healing", "Лечение", buff, hero, each, 3, 14, Rgb(60, 220, 90)),
            Effect<Effect_PhantomPain>(5, "Phantom pain", "Фантомная боль", "Damage", "Урон", debuff, hero, once, 2, 10, Rgb(150, 90, 200)),
            Effect<Effect_IncreasingTheAttack>(6, "Increasing the attack", "Усиление атаки", "Damage", "Урон", buff, hero, once, 3, 5),
            Effect<Effect_Freezing>(7, "Freezing", "Заморозка", "Defence", "Защита", debuff, all, each, 3, 0, null, 0, 2, 3, 4, 5, 6),
            Effect<Effect_Burn>(8, "Burn", "Горение", "Damage", "Урон", debuff, all, each, 3, 5, Rgb(255, 120, 20)),
            Effect<Effect_ArmorReinforcement>(9, "Armor reinforcement", "Укрепление брони", "Defence", "Защита", buff, hero, once, 3, 5),
            Effect<Effect_HealingDrops>(10, "Healing drops", "Целебные капли", "Max HP", "Макс. здоровье", buff, party, each, 3, 0, null, 0, 5, 10, 15, 20, 25),
            Effect<Effect_Madness>(11, "Madness", "Безумие", "", "", debuff, enemy, each, 3, 0),
            Effect<Effect_ParalysisArrow>(12, "Paralysis arrow", "Парализующая стрела", "", "", debuff, enemy, each, 2, 0),
            Effect<Effect_GloomyEntanglement>(13, "Gloomy entanglement", "Мрачные путы", "Damage", "Урон", debuff, all, each, 3, 10, Rgb(110, 60, 140), 0, 10, 10, 10, 10, 10),
            Effect<Effect_TheOath>(14, "The oath", "Клятва", "Defence", "Защита", buff, hero, once, 3, 4),
            Effect<Effect_PunishingFire>(15, "Punishing fire", "Карающий огонь", "Burn damage", "Урон горения", debuff, all, once, 2, 6),
            Effect<Effect_Rotting>(16, "Rotting", "Гниение", "Damage", "Урон", debuff, party, each, 3, 6, Rgb(120, 140, 40)),
            Effect<Effect_SealOfForgottenAges>(17, "Seal of forgotten ages", "Печать забытых веков", "Damage", "Урон", buff, hero, once, 2, 20),
            Effect<Effect_KnowledgeOfWizards>(18, "Knowledge of wizards", "Знания волшебников", "", "", buff, hero, each, 3, 0),
        };
    }
}
