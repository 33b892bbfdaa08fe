// The host's part: the skill assets (class skills, the shops' skill pool at its Resources path,
// their additional effects and passives) and the class passives.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static Build;
using static BattleState;
using static Skill_rare;

public static partial class Assets
{
    /// <summary>A skill; fields given as null stay at their defaults. Mystical skills are one of a kind.</summary>
    public static T Skill<T>(string english, string russian, Skill_rare rarity, string resources, params (string, object)[] fields) where T : Skill
    {
        // Creates the asset under the English name, with a placeholder sprite and names in both
        // languages. The description is the name plus a period, so "Slash" gets "Slash." and
        // "Рассечение.".
        T skill = Asset<T>(english, ("Skill_sprite", Sprite.Placeholder(english)), ("SkillNames", Languages(english, russian)),
            ("SkillDescription", Languages(english + ".", russian + ".")), ("Skill_rare", rarity));
        // Non-Mystical skills keep whatever CanBeDuplicated value the created asset already has.
        if (rarity == Mystical) skill.CanBeDuplicated = false;
        // Fields with a null value are skipped, which is how Attack and Heal leave optional
        // settings untouched. For example, a skill with no effect passes null for its effect
        // fields and keeps the asset's defaults. Non-null fields are set by name in the order
        // given.
        foreach (var (field, value) in fields) if (value != null) Engine.Set(skill, field, value);
        // With a null path the skill is returned unregistered. Pool returns null for Default
        // rarity, so class skills never enter the Resources registry and every other rarity goes
        // to NonclassSkills.
        return resources == null ? skill : Registered(resources, skill);
    }

    /// <summary>
    /// The single Resources path under which every non-Default skill from SkillSet is registered,
    /// through Pool.
    /// </summary>
    private const string NonclassSkills = "ScriptableObejct/Skills/Changeable_skills/Nonclass_skills";

    /// <summary>Class skills (Default rarity) stay out of the pool.</summary>
    private static string Pool(Skill_rare rarity) => rarity == Default ? null : NonclassSkills;

    /// <summary>An additional effect asset, named as its class.</summary>
    private static Skills_AdditionalEffect Extra<T>(bool before = false) where T : Skills_AdditionalEffect =>
        Asset<T>(typeof(T).Name, ("ActivateBeforeTheAttack", before));

    /// <summary>
    /// Builds the field list shared by single and multiple damage skills. A negative effect means
    /// none: all three effect fields become null and the chance is ignored. Venom strike (effect 0,
    /// chance 50) sets EffectEnabled true, Effect_ID 0 and Chance_to_effect 50, while Slash, which
    /// defaults to -1, sets none of them. A null extra is skipped the same way.
    /// </summary>
    private static (string, object)[] Attack(int charges, float damage, float weapon, Skills_AdditionalEffect extra, int effect, int chance) => new (string, object)[]
    {
        ("AmountOfCharges", charges), ("Skill_damage", damage), ("Skill_WeaponDamage", weapon), ("Skill_AdditionalEffect", extra),
        ("EffectEnabled", effect < 0 ? null : true), ("Effect_ID", effect < 0 ? null : effect), ("Chance_to_effect", effect < 0 ? null : chance),
    };

    /// <summary>
    /// Skill_type is never set here, so single damage skills keep whatever value Skill_Damage gives
    /// it by default. The rarity decides both the asset's Skill_rare and whether it is registered
    /// in the pool.
    /// </summary>
    private static Skill Damage(string english, string russian, Skill_rare rarity, int charges, float damage, float weapon,
        Skills_AdditionalEffect extra = null, int effect = -1, int chance = 0) =>
        Skill<Skill_Damage>(english, russian, rarity, Pool(rarity), Attack(charges, damage, weapon, extra, effect, chance));

    /// <summary>
    /// Takes Attack's list and appends the multiple-damage type and the target count. Whirlwind,
    /// for example, ends up with AmountOfCharges 3, Skill_damage 8, Skill_WeaponDamage 60 and
    /// Multiple_target 3.
    /// </summary>
    private static Skill Multiple(string english, string russian, Skill_rare rarity, int charges, float damage, float weapon, int targets,
        Skills_AdditionalEffect extra = null, int effect = -1, int chance = 0) =>
        Skill<Skill_MultipleDamage>(english, russian, rarity, Pool(rarity), Attack(charges, damage, weapon, extra, effect, chance)
            .Append(("Skill_type", Skill_types.SkillMultipleDamage)).Append(("Multiple_target", targets)).ToArray());

    /// <summary>
    /// Healing uses its own field names, isEffect and Chance_of_effect, rather than Attack's
    /// EffectEnabled and Chance_to_effect. IsMultiple is set only when all is true, otherwise the
    /// asset's default stays. Healing circle (all true, effect 6, chance 30) sets IsMultiple,
    /// isEffect, Effect_ID 6 and Chance_of_effect 30.
    /// </summary>
    private static Skill Heal(string english, string russian, Skill_rare rarity, int charges, float heal, float percent, bool all = false,
        Skills_AdditionalEffect extra = null, int effect = -1, int chance = 0) =>
        Skill<Skill_Healing>(english, russian, rarity, Pool(rarity), ("Skill_type", Skill_types.SkillHealing), ("AmountOfCharges", charges),
            ("Skill_healing", heal), ("Skill_heal_percent", percent), ("IsMultiple", all ? true : null), ("Skill_AdditionalEffect", extra),
            ("isEffect", effect < 0 ? null : true), ("Effect_ID", effect < 0 ? null : effect), ("Chance_of_effect", effect < 0 ? null : chance));

    /// <summary>A passive skill: its PassiveSkill runs on that battle state, or (state NONE) when that entity takes damage.</summary>
    private static Skill Passive<T>(string english, string russian, Skill_rare rarity, BattleState state, EntityType hit = EntityType.Figure) where T : PassiveSkill =>
        Skill<Skill_Passive>(english, russian, rarity, Pool(rarity), ("Skill_type", Skill_types.SkillPassive), ("BattleStateActivate", state),
            ("EntityTakeDamageActivate", hit), ("PassiveSkillEffect", Asset<T>(typeof(T).Name)));

    // Skills[0] is the shops' default skill: single damage, one charge.
    private static Skill[] SkillSet() => new[]
    {
        Damage("Slash", "Рассечение", Uncommon, 1, 10, 100),
        Damage("Small hammer", "Маленький молоток", Uncommon, 2, 8, 80, Extra<AdditionalEffect_UncommonSkill2>()),
        Heal("Bandage", "Перевязка", Uncommon, 2, 15, 0),
        Passive<PassiveSkill_UncommonSkill7>("Healer's patience", "Терпение лекаря", Uncommon, FIGHTWON),
        Passive<PassiveSkill_UncommonSkill8>("Counterblow", "Ответный удар", Uncommon, NONE, EntityType.Figure),

        Damage("Crowd breaker", "Гроза толпы", Common, 3, 0, 60, Extra<AdditionalEffect_CommonSkill1>(true)),
        Damage("Reckless blow", "Безрассудный удар", Common, 2, 18, 100, Extra<AdditionalEffect_CommonSkill2>()),
        Multiple("Hex volley", "Залп проклятий", Common, 3, 6, 50, 2, Extra<AdditionalEffect_CommonSkill4>()),
        Damage("Intimidating blow", "Устрашающий удар", Common, 2, 9, 80, Extra<AdditionalEffect_CommonSkill5>(true)),
        Heal("Guarded mending", "Осторожное лечение", Common, 2, 10, 5, false, Extra<AdditionalEffect_CommonSkill6>(), 9, 50),
        Passive<PassiveSkill_CommonSkill7>("Balance", "Равновесие", Common, START),
        Passive<PassiveSkill_CommonSkill8>("Fortune's gift", "Дар фортуны", Common, NEXTROUND),
        Passive<PassiveSkill_CommonSkill9>("Whetstone", "Точильный камень", Common, FIGHTWON),

        Multiple("Whirlwind", "Вихрь", Rare, 3, 8, 60, 3),
        Multiple("Sword attack", "Атака мечом", Rare, 3, 6, 50, 2, Extra<AdditionalEffect_RareSkill4>(true)),
        Damage("Venom strike", "Ядовитый удар", Rare, 2, 12, 80, effect: 0, chance: 50),
        Heal("Healing circle", "Круг исцеления", Rare, 3, 12, 10, true, effect: 6, chance: 30),
        Passive<PassiveSkill_RareSkill7>("Second wind", "Второе дыхание", Rare, NONE, EntityType.Figure),
        Passive<PassiveSkill_RareSkill8>("Radiant mending", "Сияющее исцеление", Rare, FIGUREATTACK),

        Damage("Piercing blow", "Пронзающий удар", UltraRare, 3, 25, 50, effect: 2, chance: 40),
        Damage("Sudden strike", "Внезапный удар", UltraRare, 2, 16, 100, Extra<AdditionalEffect_UltraRareSkill2>(true)),
        Multiple("Marksman's volley", "Стрелковый залп", UltraRare, 3, 10, 60, 3, Extra<AdditionalEffect_UltraRareSkill3>()),
        Damage("Maddening whisper", "Безумный шёпот", UltraRare, 3, 12, 60, effect: 11, chance: 40),
        Heal("Meditation", "Медитация", UltraRare, 3, 10, 15, false, Extra<AdditionalEffect_UltraRareSkill5>()),
        Passive<PassiveSkill_UltraRareSkill7>("Venom coating", "Ядовитое покрытие", UltraRare, FIGUREATTACK),
        Passive<PassiveSkill_UltraRareSkill8>("Loaded dice", "Кости с подвохом", UltraRare, FIGHTWON),

        Damage("Meteor", "Метеор", Legendary, 4, 40, 100, effect: 8, chance: 50),
        Damage("Kingslayer", "Цареубийца", Legendary, 3, 20, 100, Extra<AdditionalEffect_LegendarySkill2>()),
        Heal("Titan's vigour", "Сила титана", Legendary, 4, 15, 10, false, Extra<AdditionalEffect_LegendarySkill5>()),
        Heal("Gift of nature", "Дар природы", Legendary, 3, 20, 10, true, Extra<AdditionalEffect_LegendarySkill6>()),
        Passive<PassiveSkill_LegendarySkill7>("Firestorm", "Огненная буря", Legendary, FIGURETURN),
        Passive<PassiveSkill_LegendarySkill8>("Evasion", "Уклонение", Legendary, ENEMYTURN),
        Passive<PassiveSkill_LegendarySkill9>("Chaos", "Хаос", Legendary, FIGURETURN),

        Damage("Star rift", "Звёздный разлом", Mystical, 4, 60, 100),
        Damage("Soul drain", "Похищение души", Mystical, 3, 20, 100, Extra<AdditionalEffect_MysticalSkill1>()),
        Damage("Warlock's discharge", "Разряд колдуна", Mystical, 2, 10, 100, Extra<AdditionalEffect_MysticalSkill2>(), 17, 30),
        Passive<PassiveSkill_MysticalSkill4>("Undying ally", "Бессмертный союзник", Mystical, FIGURETURN),
        Passive<PassiveSkill_MysticalSkill5>("Fount of life", "Источник жизни", Mystical, START),
    };

    /// <summary>A class's 4 skills (SkillN at index N-1 where it fits); Skills[0] is its one-charge basic attack.</summary>
    private static Skill[] ClassSkills(string hero) => hero switch
    {
        "Warrior" => new[]
        {
            Damage("Sword strike", "Удар мечом", Default, 1, 6, 100, effect: 2, chance: 15),
            Damage("Battle frenzy", "Вошёл в раж", Default, 3, 12, 120, Extra<AdditionalEffect_WarriorSkill2>()),
            Passive<PassiveSkill_WarriorSkill1>("Valour", "Доблесть", Default, FIGUREATTACK),
            Multiple("Sweeping blow", "Размашистый удар", Default, 3, 8, 80, 2),
        },
        "Paladin" => new[]
        {
            Damage("Priest's strike", "Удар священника", Default, 1, 5, 100, Extra<AdditionalEffect_PaladinSkill1>(true)),
            Passive<PassiveSkill_PaladinSkill2>("Martyr's vow", "Обет мученика", Default, START),
            Damage("Punishing fire", "Карающий огонь", Default, 3, 14, 80, effect: 15, chance: 40),
            Heal("Oath of light", "Клятва света", Default, 3, 10, 10, true, effect: 14, chance: 50),
        },
        "Rogue" => new[]
        {
            Damage("Stab", "Укол", Default, 1, 5, 100, effect: 1, chance: 30),
            Damage("Poisoned dagger", "Отравленный кинжал", Default, 2, 8, 80, effect: 0, chance: 60),
            Multiple("Throwing knives", "Метательные ножи", Default, 3, 6, 60, 3, Extra<AdditionalEffect_RogueSkill3>()),
            Damage("Paralysing arrow", "Парализующая стрела", Default, 4, 10, 100, effect: 12, chance: 50),
        },
        "Druid" => new[]
        {
            Damage("Thorn lash", "Удар шипами", Default, 1, 6, 90, effect: 16, chance: 20),
            Heal("Gifts of the land", "Дары земли", Default, 3, 12, 5, false, Extra<AdditionalEffect_DruidSkill2>(), 4, 50),
            Multiple("Gloomy entanglement", "Мрачные путы", Default, 3, 7, 50, 2, effect: 13, chance: 40),
            Heal("Healing drops", "Целебные капли", Default, 3, 8, 8, true, effect: 10, chance: 60),
        },
        "Wizard" => new[]
        {
            Damage("Magic bolt", "Магическая стрела", Default, 1, 8, 80),
            Damage("Shocking discharge", "Шокирующий разряд", Default, 2, 12, 60, Extra<AdditionalEffect_WizardSkill2>(), 3, 35),
            Multiple("Fireball", "Огненный шар", Default, 3, 10, 60, 3, effect: 8, chance: 40),
            Damage("Frost lance", "Ледяное копьё", Default, 3, 14, 70, effect: 7, chance: 40),
        },
        _ => new Skill[0],
    };

    /// <summary>
    /// Caches class passives by hero name for the life of the process, so each name builds its
    /// asset once. An unknown name is stored as null and returns null on later calls.
    /// </summary>
    private static readonly Dictionary<string, PassiveClassEffect> passives = new Dictionary<string, PassiveClassEffect>();

    /// <summary>
    /// Creates the passive asset named after its type, with the given fields applied.
    /// </summary>
    private static PassiveClassEffect ClassEffect<T>(params (string, object)[] fields) where T : PassiveClassEffect => Asset<T>(typeof(T).Name, fields);

    /// <summary>The passive that a class's asset holds, built once per class.</summary>
    private static PassiveClassEffect ClassPassive(string hero) => passives.TryGetValue(hero, out PassiveClassEffect passive) ? passive : passives[hero] = hero switch
    {
        "Warrior" => ClassEffect<WarriorPassiveClassEffect>(("ActivationOnce", true)), // it hooks START and FIGHTWON itself
        "Paladin" => ClassEffect<PaladinPassiveClassEffect>(("ChangeOfBattleState", FIGUREATTACK)),
        "Rogue" => ClassEffect<RoguePassiveClassEffect>(("ChangeOfBattleState", FIGUREATTACK)),
        "Druid" => ClassEffect<DruidPassiveClassEffect>(("ChangeOfBattleState", FIGHTWON)),
        "Wizard" => ClassEffect<WizardPassiveClassEffect>(("ChangeOfBattleState", START)),
        _ => null,
    };
}
