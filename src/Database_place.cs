/*
 * Keeps one persistent holder of the shared Total_database and fills it from Resources folders
 * every time Awake runs. The first instance survives scene loads. Each wake refreshes skills,
 * cards, dice, mercenaries and effects, in that order. Cards, mercenaries and effects are sorted
 * by their IDs after loading, while skills and dice keep their load order. Skills, cards and
 * mercenaries are also split into rarity lists that are never cleared here, and each add is
 * guarded against duplicates.
 */
using System.Linq;
using UnityEngine;

public class Database_place : MonoBehaviour
{
    /// <summary>
    /// Filled by DatabasesUpdate. Current_run_settings reads cards and temporary dice from it by
    /// name.
    /// </summary>
    public Total_database Database;
    static Database_place _instance;
    public static Database_place Instance
    {
        get => _instance;
    }
    private void Awake()
    {
        if (_instance != null && _instance != this)
        {
            // A later copy removes only this component, not its object. Because the refresh call
            // sits outside the if/else, the copy still reloads the same shared Database first.
            Destroy(this);
        }
        else
        {
            // Only the first instance's object outlives scene changes, so Instance stays valid
            // after a new scene loads.
            DontDestroyOnLoad(gameObject);
            _instance = this;
        }
        DatabasesUpdate();
    }
    /// <summary>
    /// Each helper replaces its main array with a fresh load. The rarity lists are only added to,
    /// never rebuilt.
    /// </summary>
    private void DatabasesUpdate()
    {
        SkillsDatabaseUpdate();
        CardDatabaseUpdate();
        DiceDatabaseUpdate();
        MercenaryDatabaseUpdate();
        EffectsDatabaseUpdate();
    }
    private void DiceDatabaseUpdate()
    {
        // Dice are not sorted, so their order is whatever LoadAll returns. The name lookup in
        // ConsumablesSave does not depend on that order.
        Database.Dice_Database.Temporary_dices = Resources.LoadAll<Temporary_dice>("Prefab/Consumables/TemporaryDices");
    }
    private void EffectsDatabaseUpdate()
    {
        Database.Effects_Database.Effects = Resources.LoadAll<Effects>("Prefab/Effects");
        // OrderBy keeps load order among equal IDs, and ToArray turns the result back into the
        // array type the field holds.
        Database.Effects_Database.Effects = Database.Effects_Database.Effects.OrderBy(i => i.ID).ToArray();
    }
    private void CardDatabaseUpdate()
    {
        Database.Cards_Database.Cards = Resources.LoadAll<Card>("Prefab/Consumables/Cards/DefaultCards");
        // Sorted by ID, so the array index order follows card IDs, with ties kept in load order.
        Database.Cards_Database.Cards = Database.Cards_Database.Cards.OrderBy(i => i.ID).ToArray();

        for (int i = 0; i < Database.Cards_Database.Cards.Length; i++)
        {
            // Each card goes into the list for its Card_rare. The Contains check stops a repeat
            // run of this method, such as a later instance's Awake, from adding the same card
            // again. A rarity without a case is left only in Cards.
            switch (Database.Cards_Database.Cards[i].Card_rare)
            {
                case CardRarity.Special:
                    if (Database.Cards_Database.Special.Contains(Database.Cards_Database.Cards[i]))
                    {
                        break;
                    }
                    Database.Cards_Database.Special.Add(Database.Cards_Database.Cards[i]);
                    break;
                case CardRarity.Uncommon:
                    if (Database.Cards_Database.Uncommon.Contains(Database.Cards_Database.Cards[i]))
                    {
                        break;
                    }
                    Database.Cards_Database.Uncommon.Add(Database.Cards_Database.Cards[i]);
                    break;
                case CardRarity.Common:
                    if (Database.Cards_Database.Common.Contains(Database.Cards_Database.Cards[i]))
                    {
                        break;
                    }
                    Database.Cards_Database.Common.Add(Database.Cards_Database.Cards[i]);
                    break;
                case CardRarity.Rare:
                    if (Database.Cards_Database.Rare.Contains(Database.Cards_Database.Cards[i]))
                    {
                        break;
                    }
                    Database.Cards_Database.Rare.Add(Database.Cards_Database.Cards[i]);
                    break;
                case CardRarity.UltraRare:
                    if (Database.Cards_Database.UltraRare.Contains(Database.Cards_Database.Cards[i]))
                    {
                        break;
                    }
                    Database.Cards_Database.UltraRare.Add(Database.Cards_Database.Cards[i]);
                    break;
                case CardRarity.Legendary:
                    if (Database.Cards_Database.Legendary.Contains(Database.Cards_Database.Cards[i]))
                    {
                        break;
                    }
                    Database.Cards_Database.Legendary.Add(Database.Cards_Database.Cards[i]);
                    break;
            }
        }
    }
    private void SkillsDatabaseUpdate()
    {
        // Only the non-class skill folder is loaded, and the result is not sorted.
        Database.Skills_Database.AllSkills = Resources.LoadAll<Skill>("ScriptableObejct/Skills/Changeable_skills/Nonclass_skills");

        for (int i = 0; i < Database.Skills_Database.AllSkills.Length; i++)
        {
            // Same rarity split as for cards, with Mystical in place of Special. The same Contains
            // guard blocks repeats when Awake runs again.
            switch (Database.Skills_Database.AllSkills[i].Skill_rare)
            {
                case Skill_rare.Uncommon:
                    if (Database.Skills_Database.Uncommon.Contains(Database.Skills_Database.AllSkills[i]))
                    {
                        break;
                    }
                    Database.Skills_Database.Uncommon.Add(Database.Skills_Database.AllSkills[i]);
                    break;
                case Skill_rare.Common:
                    if (Database.Skills_Database.Common.Contains(Database.Skills_Database.AllSkills[i]))
                    {
                        break;
                    }
                    Database.Skills_Database.Common.Add(Database.Skills_Database.AllSkills[i]);
                    break;
                case Skill_rare.Rare:
                    if (Database.Skills_Database.Rare.Contains(Database.Skills_Database.AllSkills[i]))
                    {
                        break;
                    }
                    Database.Skills_Database.Rare.Add(Database.Skills_Database.AllSkills[i]);
                    break;
                case Skill_rare.UltraRare:
                    if (Database.Skills_Database.UltraRare.Contains(Database.Skills_Database.AllSkills[i]))
                    {
                        break;
                    }
                    Database.Skills_Database.UltraRare.Add(Database.Skills_Database.AllSkills[i]);
                    break;
                case Skill_rare.Legendary:
                    if (Database.Skills_Database.Legendary.Contains(Database.Skills_Database.AllSkills[i]))
                    {
                        break;
                    }
                    Database.Skills_Database.Legendary.Add(Database.Skills_Database.AllSkills[i]);
                    break;
                case Skill_rare.Mystical:
                    if (Database.Skills_Database.Mystical.Contains(Database.Skills_Database.AllSkills[i]))
                    {
                        break;
                    }
                    Database.Skills_Database.Mystical.Add(Database.Skills_Database.AllSkills[i]);
                    break;
            }
        }
    }
    private void MercenaryDatabaseUpdate()
    {
        Database.Mercenary_Database.Mercenaries = Resources.LoadAll<Creature_mercenary>("ScriptableObejct/Creatures/Mercenaries");
        // Sorted by Mercenary_ID, so the array index order follows the IDs.
        Database.Mercenary_Database.Mercenaries = Database.Mercenary_Database.Mercenaries.OrderBy(i => i.Mercenary_ID).ToArray();    

        for (int i = 0; i < Database.Mercenary_Database.Mercenaries.Length; i++)
        {
            // Only Common, Uncommon and Rare have lists. A mercenary of any other rarity stays
            // only in Mercenaries.
            switch (Database.Mercenary_Database.Mercenaries[i].Mercenary_rarity)
            {
                case MercenaryRarity.Uncommon:
                    if (Database.Mercenary_Database.Uncommon.Contains(Database.Mercenary_Database.Mercenaries[i]))
                    {
                        break;
                    }
                    Database.Mercenary_Database.Uncommon.Add(Database.Mercenary_Database.Mercenaries[i]);
                    break;
                case MercenaryRarity.Common:
                    if (Database.Mercenary_Database.Common.Contains(Database.Mercenary_Database.Mercenaries[i]))
                    {
                        break;
                    }
                    Database.Mercenary_Database.Common.Add(Database.Mercenary_Database.Mercenaries[i]);
                    break;
                case MercenaryRarity.Rare:
                    if (Database.Mercenary_Database.Rare.Contains(Database.Mercenary_Database.Mercenaries[i]))
                    {
                        break;
                    }
                    Database.Mercenary_Database.Rare.Add(Database.Mercenary_Database.Mercenaries[i]);
                    break;
            }
        }
    }
}
