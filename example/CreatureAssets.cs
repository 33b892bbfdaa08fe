// The host's part: the creatures: mercenaries at their Resources path, and the enemies each biome
// field sends to its melee and range slots, with their impacts.
using System.Linq;
using UnityEngine;
using static Build;

public static partial class Assets
{
    public static Creature_mercenary Mercenary(int id, string english, string russian, MercenaryRarity rarity, float hp, float damage, int defence) =>
        Registered("ScriptableObejct/Creatures/Mercenaries", Asset<Creature_mercenary>(english, ("mercenaryID", id), ("Mercenary_sprite", Sprite.Placeholder(english)),
            ("Mercenary_name", Languages(english, russian)), ("Mercenary_rarity", rarity), ("HP", hp), ("Damage", damage), ("Defence", defence),
            ("MercenarySoundEffects", new EntitySoundEffects { Attack = "MenuSelectSFX", TakeDamage = "MenuSelectSFX", Death = "MenuSelectSFX" })));

    private static Creature_mercenary[] MercenarySet() => new[]
    {
        Mercenary(1, "Squire", "Оруженосец", MercenaryRarity.Uncommon, 60, 8, 2),
        Mercenary(2, "Archer", "Лучник", MercenaryRarity.Uncommon, 50, 10, 1),
        Mercenary(3, "Mercenary knight", "Наёмный рыцарь", MercenaryRarity.Common, 90, 12, 5),
        Mercenary(4, "Battle mage", "Боевой маг", MercenaryRarity.Rare, 70, 18, 3),
    };

    /// <summary>The enemies a biome field holds for one kind of slot.</summary>
    private static Creature_enemy[] Enemies(string biome, EnemyAttackType type) => new Creature_enemy[0];
}
