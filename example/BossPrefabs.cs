// The host's part: the boss fight prefabs that the boss fields open.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;
using static EnemyType;

public static partial class Assets
{
    /// <summary>
    /// Keyed by the boss string. Any key other than "Slime" or "FreshBigCock" builds a Necromancer
    /// fight and caches it under that key, so two different unknown keys would make two separate
    /// Necromancer prefabs.
    /// </summary>
    private static readonly Dictionary<string, GameObject> bossFights = new();
    /// <summary>
    /// All bosses share one sound set; its names must match entries in Assets.Sfx.
    /// </summary>
    private static readonly EntitySoundEffects BossSounds = new EntitySoundEffects { Attack = "BossAttackSFX", TakeDamage = "BossHurtSFX", Death = "BossDeathSFX" };

    /// <summary>The fight prefab of a boss field: "Slime", "FreshBigCock" or "Necromancer", made once.</summary>
    private static GameObject BossFight(string boss) => bossFights.TryGetValue(boss, out GameObject fight) ? fight : bossFights[boss] = boss switch
    {
        "Slime" => BossFight<BossFight_system, SlimeBoss_skills>(boss, "Slime", "Слизень", 160, 12, 3, new[] { 30, 65, 100 }),
        "FreshBigCock" => BossFight<BossFight_system, FreshBigCock_skills>(boss, "Fresh big cock", "Свежий большой петух", 180, 14, 5, new[] { 35, 70, 100 }),
        _ => BossFight<NecromancerBossFight, Necromancer_skills>(boss, "Necromancer", "Некромант", 150, 10, 4, new[] { 25, 60, 100 },
            ("Skeleton", "Скелет", Attacking, 45, 8, 1), ("Bone guard", "Костяной страж", Protective, 60, 6, 4), ("Ghoul", "Упырь", Attacking, 40, 9, 0)),
    };

    /// <summary>
    /// A boss fight: background, hero, mercenary, the boss with its skills (chances ascending to 100) and its
    /// minions, round text, the auto battle button and the card drop after the boss.
    /// </summary>
    private static GameObject BossFight<TFight, TSkills>(string boss, string english, string russian, float hp, float damage, int defence, int[] chances,
        params (string english, string russian, EnemyType role, float hp, float damage, int defence)[] minions) where TFight : BossFight_system where TSkills : Boss_skills
    {
        GameObject root = Prefab(boss + " fight");
        Transform t = root.transform;
        Obj("Background", t).Add<SpriteRenderer>(("sprite", Sprite.Placeholder(boss + " background")));
        Figure_fight hero = Fighter<Figure_fight>(t, "Hero");
        Mercenary_fight mercenary = Fighter<Mercenary_fight>(t, "Mercenary");
        // The boss and every minion are set to take their stats up through the cycle.
        Boss bossFighter = Fighter<Boss>(t, boss, ("SoundEffects", BossSounds), ("EntityName", Languages(english, russian)), ("Entity_sprite", Sprite.Placeholder(boss)),
            ("MaxHP", hp), ("Damage", damage), ("Defence", defence), ("ToIncreaseTheCharacteristicsFromTheCycle", true));
        // Minions are made in the order given and become the fight's Enemies; Slime and
        // FreshBigCock pass none, so their Enemies array is empty rather than null.
        Enemy[] enemies = minions.Select(m => Fighter<Enemy>(t, m.english, ("Spawn_enemy_type", EnemyAttackType.Melee), ("IsCustomEnemy", true),
            ("ToIncreaseTheCharacteristicsFromTheCycle", true), ("EnemyType", m.role), ("EntityName", Languages(m.english, m.russian)),
            ("Entity_sprite", Sprite.Placeholder(m.english)), ("MaxHP", m.hp), ("Damage", m.damage), ("Defence", m.defence))).ToArray();
        Transform ui = Obj("UI", t).transform;
        FightUI_popup texts = ui.gameObject.Add<FightUI_popup>(("Round_text_count", Label(ui, "Round")));
        GameObject auto = Obj("AutoBattle", t);
        // The AutoBattle object's Image doubles as the outline the AutoBattleSystem gets; its
        // click is stored as a persistent listener, so the binding is kept like a serialized scene
        // call.
        AutoBattleSystem autoBattle = auto.Add<AutoBattleSystem>(("OutlineButton", auto.Add<Image>(("sprite", Sprite.Placeholder("Auto battle")))));
        auto.Add<Button>().onClick.AddPersistentListener(autoBattle, nameof(AutoBattleSystem.OnClickAutoBattleButton));
        root.Add<Fight_text_spawn>();
        // The FightAnimation component is added to the root inside this call, so the fight and its
        // animations share the root object.
        TFight fight = root.Add<TFight>(("FightType", FightSystemType.BossFight), ("UI_Fight", texts), ("Enemies", enemies), ("Figure_Fight", hero),
            ("Mercenary", mercenary), ("Boss", bossFighter), ("FightAnimations", root.Add<FightAnimation>()), ("ActivateAutoBattle", true),
            ("AutoBattleSystem", autoBattle), ("Card_Dropout", Obj("Card drop", t).Add<Card_dropout>()));
        // The skills sit on the boss's own object and point back at the boss and the fight.
        // Chances are cumulative thresholds ending at 100, e.g. Slime 30, 65, 100.
        TSkills skills = bossFighter.gameObject.Add<TSkills>(("Boss", bossFighter), ("BossFightSystem", fight), ("ChancesOfSkills", chances));
        // Only the Slime's skills are given the hero and the mercenary; the two other bosses'
        // skills get no such fields set here.
        if (skills is SlimeBoss_skills) { Engine.Set(skills, "Figure", hero); Engine.Set(skills, "mercenary", mercenary); }
        // This completes a two-way link: the boss knows its skills, and the skills already know
        // the boss.
        bossFighter.BossSkills = skills;
        return root;
    }
}
