/*
 * Static helpers that attach effect prefabs to a fighter and take them off again. A fighter holds
 * two parallel arrays: Effects keeps live effect components in fixed slots, and Round_count_effect
 * keeps the rounds left for the same slot, so every add and remove writes both at one index.
 * Adding instantiates a prefab from the effects database as a child of the fighter. If the fighter
 * already holds an effect with that ID, adding instead refreshes its round count and may raise its
 * stack level. Removing clears the round count, destroys the effect's GameObject and nulls the
 * slot so later scans see it as free.
 */
using System.Collections.Generic;
using UnityEngine;

public class Applying_an_effect : MonoBehaviour
{
    /// <summary>
    /// Takes database indexes, not effect IDs: each number indexes Effects_database.Effects, and
    /// the prefab found there supplies the ID compared against live effects. Each requested effect
    /// gets its own scan of the slots. If every slot is full and none matches its ID, that effect
    /// is dropped silently.
    /// </summary>
    public static void Apply_effect(EntityFightStats entity, params int[] effectsID)
    {
        for (int i = 0; i < effectsID.Length; i++)
        {
            for (int j = 0; j < entity.Effects.Length; j++)
            {
                // The first empty slot gets a new instance, with its round count set from the
                // prefab's Number_of_rounds.
                if (entity.Effects[j] == null)
                {
                    GameObject effectObject = Instantiate(Database_place.Instance.Database.Effects_Database.Effects[effectsID[i]].gameObject, entity.transform);
                    entity.Effects[j] = effectObject.GetComponent<Effects>();
                    entity.Round_count_effect[j] = entity.Effects[j].Number_of_rounds;
                    break;
                }

                if (entity.Effects[j] != null)
                    if (entity.Effects[j].ID == Database_place.Instance.Database.Effects_Database.Effects[effectsID[i]].ID)
                    {
                        // Reapplying an effect resets its rounds to the full count. A stackable
                        // effect also climbs one level and stops at MaxStackablelevel, e.g. level
                        // 4 of max 5 becomes 5 and then stays 5.
                        entity.Round_count_effect[j] = entity.Effects[j].Number_of_rounds;

                        if (!entity.Effects[j].IsStackable)
                            break;

                        if (entity.Effects[j].Stackablelevel != entity.Effects[j].MaxStackablelevel)
                            entity.Effects[j].Stackablelevel++;
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// A zero in any Select argument means keep the prefab's own setting. The overrides act only on
    /// a new instance; when the effect is already present, its rounds reset to Number_of_rounds and
    /// the value override is not applied.
    /// </summary>
    public static void Apply_effect(EntityFightStats entity, int effectID, int SelectStackablelevel = 0, int SelectValueEffect = 0, int SelectNumberOfRound = 0)
    {
        for (int i = 0; i < entity.Effects.Length; i++)
        {
            if (entity.Effects[i] == null)
            {
                GameObject effectObject = Instantiate(Database_place.Instance.Database.Effects_Database.Effects[effectID].gameObject, entity.transform);
                entity.Effects[i] = effectObject.GetComponent<Effects>();

                if (SelectNumberOfRound == 0)
                    entity.Round_count_effect[i] = entity.Effects[i].Number_of_rounds;
                else
                    entity.Round_count_effect[i] = SelectNumberOfRound;

                if (SelectValueEffect != 0)
                    entity.Effects[i].Value = SelectValueEffect;

                // A requested level above MaxStackablelevel is ignored and the prefab's level is
                // kept, e.g. asking for 6 with a max of 5 keeps the default.
                if (SelectStackablelevel != 0 && SelectStackablelevel <= entity.Effects[i].MaxStackablelevel)
                    entity.Effects[i].Stackablelevel = SelectStackablelevel;
                break;
            }

            if (entity.Effects[i] != null)
                if (entity.Effects[i].ID == Database_place.Instance.Database.Effects_Database.Effects[effectID].ID)
                {
                    entity.Round_count_effect[i] = entity.Effects[i].Number_of_rounds;

                    if (!entity.Effects[i].IsStackable)
                        return;

                    // An explicit level replaces the current one instead of adding one, e.g. at
                    // level 2, asking for 4 gives 4, not 3.
                    if (SelectStackablelevel != 0 && SelectStackablelevel <= entity.Effects[i].MaxStackablelevel)
                    {
                        entity.Effects[i].Stackablelevel = SelectStackablelevel;
                        return;
                    }

                    if (entity.Effects[i].Stackablelevel != entity.Effects[i].MaxStackablelevel)
                        entity.Effects[i].Stackablelevel++;
                    return;
                }
        }
    }

    /// <summary>
    /// Picks up to amountEffectsToRemove debuffs at random, each at most once, and stops early when
    /// none are left. Zero or a negative amount removes nothing. Removal here does not call
    /// EffectAfterTheEnd.
    /// </summary>
    public static void RemoveDebuffEffect(EntityFightStats entity, int amountEffectsToRemove)
    {
        List<int> debuffEffectIndex = new();
        for (int i = 0; i < entity.Effects.Length; i++)
        {
            if (entity.Effects[i] != null && entity.Effects[i].Type == EffectType.Debuff)
            {
                debuffEffectIndex.Add(i);
            }
        }

        for (int i = 0; i < amountEffectsToRemove; i++)
        {
            if (debuffEffectIndex.Count == 0)
                return;

            // Random.Range with ints excludes the upper bound, so this always picks a valid
            // position in the list. Removing that position keeps the same slot from being chosen
            // twice.
            int index = Random.Range(0, debuffEffectIndex.Count);
            int effectIndex = debuffEffectIndex[index];
            debuffEffectIndex.RemoveAt(index);

            entity.Round_count_effect[effectIndex] = 0;
            Destroy(entity.Effects[effectIndex].gameObject);
            // The slot is nulled at once because Destroy only takes effect at the end of the
            // frame, and Apply_effect treats only null slots as free.
            entity.Effects[effectIndex] = null;

        }
    }

    /// <summary>
    /// Removes every debuff; the random order does not change which slots end up empty.
    /// </summary>
    public static void RemoveDebuffEffect(EntityFightStats entity)
    {
        List<int> debuffEffectIndex = new List<int>();
        for (int i = 0; i < entity.Effects.Length; i++)
        {
            if (entity.Effects[i] != null && entity.Effects[i].Type == EffectType.Debuff)
            {
                debuffEffectIndex.Add(i);
            }
        }

        while (debuffEffectIndex.Count > 0)
        {
            int index = Random.Range(0, debuffEffectIndex.Count);
            int effectIndex = debuffEffectIndex[index];
            debuffEffectIndex.RemoveAt(index);

            entity.Round_count_effect[effectIndex] = 0;
            Destroy(entity.Effects[effectIndex].gameObject);
            entity.Effects[effectIndex] = null;
        }
    }

    /// <summary>
    /// Matches on the effect's own ID, unlike Apply_effect, which takes a database index. Every
    /// slot holding that ID is cleared.
    /// </summary>
    public static void RemoveEffect(EntityFightStats entity, int effectID)
    {
        for (int i = 0; i < entity.Effects.Length; i++)
        {
            if (entity.Effects[i] != null && entity.Effects[i].ID == effectID)
            {
                entity.Round_count_effect[i] = 0;
                Destroy(entity.Effects[i].gameObject);
                entity.Effects[i] = null;
            }
        }
    }

    /// <summary>
    /// Clears each slot whose ID appears in effectsID. Once a slot is nulled, the remaining IDs
    /// pass over it through the null check.
    /// </summary>
    public static void RemoveEffect(EntityFightStats entity, params int[] effectsID)
    {
        for (int i = 0; i < entity.Effects.Length; i++)
        {
            for (int j = 0; j < effectsID.Length; j++)
            {
                if (entity.Effects[i] != null && entity.Effects[i].ID == effectsID[j])
                {
                    entity.Round_count_effect[i] = 0;
                    Destroy(entity.Effects[i].gameObject);
                    entity.Effects[i] = null;
                }
            }
        }
    }
}
