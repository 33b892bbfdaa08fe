// The host's part: the creatures: mercenaries at their Resources path, and the enemies each biome
// field sends to its melee and range slots, with the impacts of both (one asset per impact class).
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static Build;
using static EnemyType;

public static partial class Assets
{
    /// <summary>
    /// Null until the first Of call, which builds every impact in its list at once and keys each by
    /// its runtime class. Asking for Of&lt;DeepCut&gt; therefore also creates the other twenty
    /// assets. Two entries of the same class would make ToDictionary throw, and a class missing
    /// from the list makes the lookup throw KeyNotFoundException.
    /// </summary>
    private static Dictionary<System.Type, Impacts> impacts;
    /// <summary>
    /// Cache filled by Enemies and keyed by biome name and slot kind. Each biome's enemies are made
    /// once, and later calls return the same array, including the empty array kept for an unknown
    /// biome name.
    /// </summary>
    private static readonly Dictionary<(string, EnemyAttackType), Creature_enemy[]> enemySets = new();

    /// <summary>
    /// Each call returns a new sound set, so no two creatures share one instance. All three clips
    /// use the same sound name.
    /// </summary>
    private static EntitySoundEffects Sounds() => new EntitySoundEffects { Attack = "MenuSelectSFX", TakeDamage = "MenuSelectSFX", Death = "MenuSelectSFX" };

    /// <summary>The attack effect fields: none for effect -1, else the effect ID and its chance.</summary>
    private static (string, object)[] AttackEffect(int effect, int chance) => effect < 0 ? new (string, object)[0] :
        new (string, object)[] { ("IsAttackEffect", true), ("Attack_Effect_ID", effect), ("Chance_of_effect", chance) };

    /// <summary>
    /// Builds the asset through Asset&lt;T&gt; from four common fields, then appends the class's
    /// own fields. The common fields are the names and descriptions in both languages, a
    /// placeholder sprite named after the English name, and whether the impact changes the attack.
    /// CriticalDamage gets six fields: the four common ones, then minCriticalDamage 20 and
    /// maxCriticalDamage 40. The result is returned as the base Impacts so Of can keep every class
    /// in one dictionary.
    /// </summary>
    private static Impacts Impact<T>(string english, string russian, string about, string aboutRu, bool attack, params (string, object)[] fields) where T : Impacts =>
        Asset<T>(english, new (string, object)[] { ("ImpactNames", Languages(english, russian)), ("ImpactDescriptions", Languages(about, aboutRu)),
            ("ImpactSprite", Sprite.Placeholder(english)), ("ItAffectsTheAttack", attack) }.Concat(fields).ToArray());

    /// <summary>The one asset of impact class T, all of them made on first use in a fixed order.</summary>
    private static T Of<T>() where T : Impacts => (T)(impacts ??= new[]
    {
        Impact<CriticalDamage>("Critical damage", "Критический урон", "Adds 20-39% damage.", "Добавляет 20-39% урона.", true, ("minCriticalDamage", 20), ("maxCriticalDamage", 40)),
        Impact<DeepCut>("Deep cut", "Глубокий порез", "The target bleeds.", "Цель кровоточит.", false, ("Stackablelevel", 4)),
        Impact<HelpingHand>("Helping hand", "Рука помощи", "Shields the hero at 35% HP or less.", "Даёт герою щит при 35% здоровья и меньше.", false, ("PercentageOfHP", 35)),
        Impact<MercenarySplash>("Splash", "Размах", "Also hits a neighbouring enemy.", "Задевает и соседнего врага.", false),
        Impact<PulseCharge>("Pulse charge", "Импульсный заряд", "Charges one of the hero's skills.", "Заряжает один из навыков героя.", false),
        Impact<RampantRage>("Rampant rage", "Неистовая ярость", "Double damage below 50% HP.", "Двойной урон при здоровье ниже 50%.", true, ("PercentageOfHP", 50)),
        Impact<UsualHealing>("Healing", "Лечение", "Heals the hero 10-25 HP.", "Лечит героя на 10-25 здоровья.", false, ("minHealing", 10), ("maxHealing", 26)),
        Impact<Vampirism>("Vampirism", "Вампиризм", "Heals itself 25% of its damage.", "Лечит себя на 25% своего урона.", false, ("PercentageOfVamperism", 25)),
        Impact<VulnerableSuperiority>("Superiority", "Превосходство", "+15% damage to a target with no more defence.", "+15% урона по цели с защитой не выше своей.", true, ("DamagePercentage", 15)),
        Impact<AdditionalArmor>("Additional armor", "Дополнительная броня", "A protective ally gains 3 defence.", "Защитник получает 3 защиты.", false, ("NumberOfDefence", 3)),
        Impact<AnimalRage>("Animal rage", "Звериная ярость", "Hits harder the more HP it has lost.", "Бьёт сильнее, чем больше ран.", true, ("MultiplierPerUnitHP", 0.15f)),
        Impact<ArmorStrike>("Armor strike", "Удар бронёй", "Adds its defence to the hit.", "Добавляет к удару свою защиту.", true),
        Impact<CombatRise>("Combat rise", "Боевой подъём", "Every attacking enemy gains 1 damage.", "Все атакующие враги получают 1 урона.", false, ("AddingAnAttack", 1)),
        Impact<Exhalation>("Exhalation", "Выдох", "Strengthens itself above 35% HP.", "Усиливает себя при здоровье выше 35%.", false, ("PercentageOfHP", 35)),
        Impact<LackOfArmor>("Heavy blow", "Тяжёлый удар", "+25% damage with 5 defence or more.", "+25% урона при защите от 5.", true, ("DamagePercentage", 25)),
        Impact<LastChance>("Last chance", "Последний шанс", "With two enemies left, both grow stronger.", "Когда врагов двое, оба усиливаются.", false),
        Impact<OverallDurability>("Overall durability", "Общая стойкость", "With two protectors, every enemy is shielded.", "При двух защитниках все враги под щитом.", false),
        Impact<RandomGain>("Random gain", "Случайное усиление", "An enemy gains damage, defence or HP.", "Враг получает урон, защиту или здоровье.", false, ("IncreasingAttack", 2), ("DefenceIncrease", 1), ("MaxHPIncrease", 15)),
        Impact<RemovalOfAttenuations>("Cleansing", "Очищение", "Removes an enemy's debuffs.", "Снимает с врага ослабления.", false),
        Impact<StrengtheningTheAttack>("Strengthening", "Усиление атаки", "Strengthens a random enemy's attack.", "Усиливает атаку случайного врага.", false),
        Impact<ThroughTheArmor>("Through the armor", "Сквозь броню", "Adds 25% damage.", "Добавляет 25% урона.", true, ("DamagePercentage", 25)),
    }.ToDictionary(i => i.GetType()))[typeof(T)];

    /// <summary>
    /// Builds the mercenary asset, registers it under the mercenaries path plus its asset name, and
    /// returns it. The attack effect fields come last. The Squire's Bleeding at 15 adds
    /// IsAttackEffect true, the effect ID and chance 15, while the knight's -1 adds none. The
    /// Recruit's effect 0 with chance 0 is not negative, so it still writes the three fields with a
    /// zero chance.
    /// </summary>
    public static Creature_mercenary Mercenary(int id, string english, string russian, MercenaryRarity rarity, float hp, float damage, int defence,
        Mercenary_attack_type attack, int effect, int chance, params ImpactOfMercenary[] impacts) =>
        Registered("ScriptableObejct/Creatures/Mercenaries", Asset<Creature_mercenary>(english, new (string, object)[] { ("mercenaryID", id),
            ("Mercenary_sprite", Sprite.Placeholder(english)), ("Mercenary_name", Languages(english, russian)), ("Mercenary_rarity", rarity), ("HP", hp),
            ("Damage", damage), ("Defence", defence), ("Attack_type", attack), ("ImpactOfMercenaries", impacts), ("MercenarySoundEffects", Sounds()) }
            .Concat(AttackEffect(effect, chance)).ToArray()));

    /// <summary>
    /// Calling this makes all five mercenaries and, through its Of calls, the whole impact set. The
    /// Recruit is built last and assigned to Starter inside the initializer. Starter therefore
    /// stays null until this runs, and it is also the last element of the returned array.
    /// </summary>
    private static Creature_mercenary[] MercenarySet() => new[]
    {
        Mercenary(1, "Squire", "Оруженосец", MercenaryRarity.Uncommon, 60, 8, 2, Mercenary_attack_type.Melee, EntityEffects.Bleeding, 15, Of<DeepCut>(), Of<HelpingHand>()),
        Mercenary(2, "Archer", "Лучник", MercenaryRarity.Uncommon, 50, 10, 1, Mercenary_attack_type.Range, 0, 15, Of<CriticalDamage>(), Of<MercenarySplash>()),
        Mercenary(3, "Mercenary knight", "Наёмный рыцарь", MercenaryRarity.Common, 90, 12, 5, Mercenary_attack_type.Melee, -1, 0, Of<VulnerableSuperiority>(), Of<RampantRage>(), Of<Vampirism>()),
        Mercenary(4, "Battle mage", "Боевой маг", MercenaryRarity.Rare, 70, 18, 3, Mercenary_attack_type.Range, 3, 20, Of<PulseCharge>(), Of<UsualHealing>()),
        Starter = Mercenary(0, "Recruit", "Новобранец", MercenaryRarity.Starter, 45, 6, 1, Mercenary_attack_type.Melee, 0, 0),
    };

    /// <summary>The mercenary every class starts with (not for hire).</summary>
    public static Creature_mercenary Starter;

    /// <summary>The enemies a biome field holds for one kind of slot, made once per biome and slot.</summary>
    private static Creature_enemy[] Enemies(string biome, EnemyAttackType type)
    {
        // A cache hit returns the earlier array, so enemy assets are never rebuilt for the same
        // biome and slot. The local E below captures type, so every enemy made in this call gets
        // an Attack_type equal to the requested slot kind.
        if (enemySets.TryGetValue((biome, type), out Creature_enemy[] set)) return set;
        // effect: the debuff a hit may put on the hero (0 Poison, 1 Bleeding, 2 BrokenArmor, 3 Shock), -1 for none.
        Creature_enemy E(string english, string russian, EnemyType role, float hp, float damage, int defence, int effect, int chance, params ImpactOfEnemy[] impacts) =>
            Asset<Creature_enemy>(english, new (string, object)[] { ("Enemy_sprite", Sprite.Placeholder(english)), ("Enemy_name", Languages(english, russian)),
                ("HP", hp), ("Damage", damage), ("Defence", defence), ("Attack_type", type), ("EnemyType", role), ("ImpactsOfEnemy", impacts),
                ("EnemySoundEffects", Sounds()) }.Concat(AttackEffect(effect, chance)).ToArray());
        // Any kind other than Melee takes the second list of a biome arm.
        bool melee = type == EnemyAttackType.Melee;
        // Matches the exact, case-sensitive biome name. Known biomes give two enemies per slot,
        // except the Ruins range slot, which has three: ("Ruins", Range) yields Cursed mage, Bone
        // archer and Cultist in that order. Any other name yields an empty array.
        set = biome switch
        {
            "Forest" => melee ? new[] { E("Wolf", "Волк", Attacking, 45, 9, 1, 1, 15, Of<AnimalRage>()), E("Bark guard", "Страж из коры", Protective, 70, 6, 4, -1, 0, Of<AdditionalArmor>()) }
                : new[] { E("Goblin archer", "Гоблин-лучник", Attacking, 35, 10, 0, 0, 20, Of<ThroughTheArmor>()), E("Dryad", "Дриада", Support, 40, 4, 1, -1, 0, Of<RemovalOfAttenuations>(), Of<Exhalation>()) },
            "Mountains" => melee ? new[] { E("Stone troll", "Каменный тролль", Protective, 90, 8, 6, 2, 15, Of<ArmorStrike>(), Of<LackOfArmor>()), E("Cave bear", "Пещерный медведь", Attacking, 60, 12, 2, -1, 0, Of<AnimalRage>(), Of<CombatRise>()) }
                : new[] { E("Dwarf crossbowman", "Гном-арбалетчик", Attacking, 45, 13, 3, 2, 20, Of<ThroughTheArmor>()), E("Mountain shaman", "Горный шаман", Support, 40, 5, 1, -1, 0, Of<RandomGain>(), Of<StrengtheningTheAttack>()) },
            "Swamp" => melee ? new[] { E("Bog crawler", "Болотный ползун", Attacking, 50, 10, 1, 0, 25, Of<CombatRise>()), E("Mud golem", "Грязевой голем", Protective, 80, 7, 5, -1, 0, Of<LackOfArmor>(), Of<AdditionalArmor>()) }
                : new[] { E("Spitting toad", "Плюющаяся жаба", Attacking, 35, 9, 0, 0, 30, Of<AnimalRage>()), E("Swamp witch", "Болотная ведьма", Support, 45, 5, 1, -1, 0, Of<LastChance>(), Of<RemovalOfAttenuations>()) },
            "Ruins" => melee ? new[] { E("Skeleton knight", "Рыцарь-скелет", Protective, 75, 9, 6, -1, 0, Of<ArmorStrike>(), Of<OverallDurability>()), E("Ghoul", "Упырь", Attacking, 55, 11, 2, 1, 20, Of<AnimalRage>()) }
                : new[] { E("Cursed mage", "Проклятый маг", Attacking, 40, 14, 1, 3, 20, Of<ThroughTheArmor>()), E("Bone archer", "Костяной лучник", Protective, 50, 8, 5, -1, 0, Of<OverallDurability>(), Of<LackOfArmor>()),
                    E("Cultist", "Культист", Support, 45, 5, 2, -1, 0, Of<StrengtheningTheAttack>(), Of<LastChance>(), Of<Exhalation>()) },
            _ => new Creature_enemy[0],
        };
        // Stores the set through the indexer and returns it in one step; the key was absent after
        // the failed TryGetValue, so this adds a new entry.
        return enemySets[(biome, type)] = set;
    }
}
