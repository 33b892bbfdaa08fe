// The host's part: the fight prefabs that "Level 1" instantiates (the biome fight, the event
// wave fight) and the fight text at "Prefab/FightText".
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Assets
{
    public static GameObject BiomeFight, WaveFight;
    private static readonly EntitySoundEffects FighterSounds = new EntitySoundEffects { Attack = "HitSFX", TakeDamage = "HurtSFX", Death = "DeathSFX" };

    private static void Fights()
    {
        GameObject text = Prefab("FightText", "Prefab");
        text.Add<TMPro.TextMeshProUGUI>();
        text.Add<Fight_text>();
        BiomeFight = Fight<Fight_system>("Biome fight", false);
        WaveFight = Fight<Fight_system_eventwave>("Wave fight", true, ("Number_of_wave", 2));
    }

    /// <summary>A fighter: its art, then child 0 for damage texts and child 1 for other texts.</summary>
    public static T Fighter<T>(Transform parent, string name, params (string, object)[] fields) where T : EntityFightStats
    {
        GameObject g = Obj(name, parent);
        g.Add<Image>(("sprite", Sprite.Placeholder(name)));
        Obj("Damage text", g.transform);
        Obj("Text", g.transform);
        T fighter = g.Add<T>(("SoundEffects", FighterSounds));
        foreach (var (field, value) in fields) Engine.Set(fighter, field, value);
        return fighter;
    }

    /// <summary>
    /// A fight: background, hero, mercenary, three melee enemy slots and a range one, round and wave
    /// texts, the auto battle button. A wave fight's enemies are its own (custom), and it drops a card.
    /// </summary>
    private static GameObject Fight<T>(string name, bool waves, params (string, object)[] fields) where T : Fight_system
    {
        GameObject root = Prefab(name);
        Transform t = root.transform;
        SpriteRenderer background = Obj("Background", t).Add<SpriteRenderer>();
        if (!waves) background.gameObject.Add<Adding_background>();
        Figure_fight hero = Fighter<Figure_fight>(t, "Hero");
        Mercenary_fight mercenary = Fighter<Mercenary_fight>(t, "Mercenary");
        Enemy[] enemies = Enumerable.Range(1, 4).Select(i => Fighter<Enemy>(t, "Enemy " + i,
            ("Spawn_enemy_type", i == 4 ? EnemyAttackType.Range : EnemyAttackType.Melee), ("IsCustomEnemy", waves),
            ("ToIncreaseTheCharacteristicsFromTheCycle", waves), ("EnemyType", i == 2 ? EnemyType.Protective : EnemyType.Attacking),
            ("EntityName", Languages("Wave raider " + i, "Налётчик " + i)), ("Entity_sprite", Sprite.Placeholder("Wave raider")),
            ("MaxHP", 30f + 5 * i), ("Damage", 6f), ("Defence", 2))).ToArray();
        Transform ui = Obj("UI", t).transform;
        FightUI_popup texts = ui.gameObject.Add<FightUI_popup>(("Round_text_count", Label(ui, "Round")), ("Wave_text_count", Label(ui, "Wave")));
        GameObject auto = Obj("AutoBattle", t);
        AutoBattleSystem autoBattle = auto.Add<AutoBattleSystem>(("OutlineButton", auto.Add<Image>(("sprite", Sprite.Placeholder("Auto battle")))));
        auto.Add<Button>().onClick.AddPersistentListener(autoBattle, nameof(AutoBattleSystem.OnClickAutoBattleButton));
        root.Add<Fight_text_spawn>();
        FightAnimation animation = root.Add<FightAnimation>();
        T fight = root.Add<T>(("UI_Fight", texts), ("Enemies", enemies), ("Figure_Fight", hero), ("Mercenary", mercenary),
            ("FightAnimations", animation), ("ActivateAutoBattle", true), ("AutoBattleSystem", autoBattle));
        if (waves) Engine.Set(fight, "Card_Dropout", Obj("Card drop", t).Add<Card_dropout>());
        foreach (var (field, value) in fields) Engine.Set(fight, field, value);
        return root;
    }
}
