/*
 * Keeps the run's enchantment totals on one scene-wide instance. The Positive and Negative arrays
 * hold one total per enchantment kind. Each total is recomputed from scratch as the sum of
 * matching purchases in PurchasedEnchantments (their own value for positive, their attached
 * negative for negative) plus matching entries in the permanent lists. On a new run, Awake seeds
 * the permanent lists from the chosen figure class and recomputes every total, and each recomputed
 * total raises OnEnchantmentsChanged. Adding to a permanent list does not recompute anything, so
 * callers follow it with an update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

[Serializable]
public class Enchantments
{
    /// <summary>
    /// Value holds an amount or total; EnchantmentName is the enum key that lookups match on.
    /// </summary>
    public int Value;
    public EnchantmentsList EnchantmentName;
}

public class EnchantmentStats : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake, and null until some EnchantmentStats runs Awake.
    /// </summary>
    public static EnchantmentStats Instance => _instance;
    private static EnchantmentStats _instance;

    /// <summary>
    /// Permanent bonuses for the run, copied from the figure class at the start of a fresh run.
    /// </summary>
    public List<Enchantments> PositivePermanentEnchantments = new();
    public List<Enchantments> NegativePermanentEnchantments = new();
    /// <summary>
    /// Each purchase counts toward Positive by its EnchantmentType and toward Negative through its
    /// attached negative.
    /// </summary>
    public List<PurchasedEnchantment> PurchasedEnchantments = new();
    /// <summary>
    /// Totals per kind. Each entry's Value is replaced, not added to, on every recompute.
    /// </summary>
    public Enchantments[] Positive;
    public Enchantments[] Negative;
    /// <summary>
    /// Lookup table that GetEnchantmentValuesByList searches by EnchantmentType.
    /// </summary>
    public EnchantmentsValues[] Enchantments;
    /// <summary>
    /// Raised once per recomputed total, so a full update fires it Positive.Length +
    /// Negative.Length times, e.g. 5 times for 3 positive and 2 negative kinds.
    /// </summary>
    public UnityEvent OnEnchantmentsChanged;

    private void Awake()
    {
        if (_instance != null && _instance != this)
        {
            // Destroy(this) removes only this component from a duplicate, and returning here keeps
            // the duplicate from touching the run's lists.
            Destroy(this);
            return;
        }
        else
        {
            _instance = this;
        }

        // On a fresh run, the run takes copies of the class's lists, so later additions leave the
        // class's own lists as they are for the next run.
        if (!Current_run_settings.Instance.Run_Settings.RunIsAlreadyComing)
        {
            PositivePermanentEnchantments = Current_run_settings.Instance.Run_Settings.Figure_CurrentRun_setting.FigureClass.PositivePermanentEnchantments.ConvertAll(e => new Enchantments { Value = e.Value, EnchantmentName = e.EnchantmentName });
            NegativePermanentEnchantments = Current_run_settings.Instance.Run_Settings.Figure_CurrentRun_setting.FigureClass.NegativePermanentEnchantments.ConvertAll(e => new Enchantments { Value = e.Value, EnchantmentName = e.EnchantmentName });
            // Totals are rebuilt here only on a fresh run; when a run is already under way, Awake
            // leaves Positive and Negative as they are.
            UpdateAllEnchantments();
        }
    }

    /// <summary>
    /// Linear search that returns the first entry with that type, or null when none matches.
    /// </summary>
    public EnchantmentsValues GetEnchantmentValuesByList(EnchantmentsList EnchantmentType)
    {
        for (int i = 0; i < this.Enchantments.Length; i++)
        {
            if (EnchantmentType == this.Enchantments[i].EnchantmentType)
                return this.Enchantments[i];
        }

        return null;
    }

    /// <summary>
    /// Searches Positive or Negative by name and returns the live total object itself, so changes
    /// to it show up in the arrays. Returns null when no entry matches or the type is neither
    /// positive nor negative.
    /// </summary>
    public Enchantments GetEnchantmentByType(EnchantmentsList EnchantmentName, EnchantmentType EnchantmentType)
    {
        if (EnchantmentType == global::EnchantmentType.Positive)
        {
            for (int i = 0; i < Positive.Length; i++)
            {
                if (EnchantmentName == Positive[i].EnchantmentName)
                    return Positive[i];
            }
        }
        else if (EnchantmentType == global::EnchantmentType.Negative)
        {
            for (int i = 0; i < Negative.Length; i++)
            {
                if (EnchantmentName == Negative[i].EnchantmentName)
                    return Negative[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, so adding to it, e.g. through
    /// AddPermanentEnchantments, changes the run's permanent enchantments.
    /// </summary>
    public List<Enchantments> GetPermanentEnchantmentListByType(EnchantmentType EnchantmentType)
    {
        if (EnchantmentType == global::EnchantmentType.Positive)
        {
            return PositivePermanentEnchantments;
        }
        else if (EnchantmentType == global::EnchantmentType.Negative)
        {
            return NegativePermanentEnchantments;
        }
        else return null;
    }

    /// <summary>
    /// Rebuilds one total from zero and writes it into _enchantments.Value, so calling it twice
    /// gives the same result. For example, two positive ToLuck purchases worth 2 and 3, plus a
    /// permanent ToLuck of 5, give 10.
    /// </summary>
    public void UpdateByEnchantmentsValue(Enchantments _enchantments, EnchantmentType _enchantmentType)
    {
        int _value = 0;
        if (PurchasedEnchantments.Count != 0)
        {
            for (int i = 0; i < PurchasedEnchantments.Count; i++)
            {
                if (_enchantmentType == global::EnchantmentType.Positive)
                {
                    // Purchases match by their enum EnchantmentType; their string EnchantmentName
                    // plays no part.
                    if (PurchasedEnchantments[i].EnchantmentType == _enchantments.EnchantmentName)
                    {
                        _value += PurchasedEnchantments[i].EnchantmentValue;
                    }
                }
                else if (_enchantmentType == global::EnchantmentType.Negative)
                {
                    // A purchase with no attached negative adds nothing to any negative total.
                    if (PurchasedEnchantments[i].AttachedNegativeEnchantment != null && PurchasedEnchantments[i].AttachedNegativeEnchantment.EnchantmentType == _enchantments.EnchantmentName)
                    {
                        _value += PurchasedEnchantments[i].AttachedNegativeEnchantment.EnchantmentValue;
                    }
                }
            }
        }
        // Only the permanent list for the requested side is summed.
        if (PositivePermanentEnchantments.Count != 0 && _enchantmentType == global::EnchantmentType.Positive)
        {
            for (int i = 0; i < PositivePermanentEnchantments.Count; i++)
            {
                if (PositivePermanentEnchantments[i].EnchantmentName == _enchantments.EnchantmentName)
                {
                    _value += PositivePermanentEnchantments[i].Value;

                }
            }
        }
        else if (NegativePermanentEnchantments.Count != 0 && _enchantmentType == global::EnchantmentType.Negative)
        {
            for (int i = 0; i < NegativePermanentEnchantments.Count; i++)
            {
                if (NegativePermanentEnchantments[i].EnchantmentName == _enchantments.EnchantmentName)
                {
                    _value += NegativePermanentEnchantments[i].Value;

                }
            }
        }

        _enchantments.Value = _value;

        OnEnchantmentsChanged?.Invoke();
    }

    /// <summary>
    /// Adds _values to the first entry with that name, or appends a new entry if there is none, so
    /// a kind appears at most once when every addition goes through here. Totals are not recomputed
    /// here.
    /// </summary>
    public void AddPermanentEnchantments(List<Enchantments> _enchantments, EnchantmentsList _enchantmentName, int _values)
    {
        if (_enchantments.Count != 0)
        {
            for (int i = 0; i < _enchantments.Count; i++)
            {
                if (_enchantments[i].EnchantmentName == _enchantmentName)
                {
                    _enchantments[i].Value += _values;
                    return;
                }
            }
        }

        Enchantments enchantments = new Enchantments()
        {
            EnchantmentName = _enchantmentName,
            Value = _values
        };

        _enchantments.Add(enchantments);
    }

    /// <summary>
    /// Recounts every total, so enchantments that exist only as purchases are refreshed too.
    /// </summary>
    public void UpdateAllEnchantments()
    {
        // Both arrays must be non-null; the length checks only skip empty ones.
        if (Positive.Length != 0)
        {
            for (int i = 0; i < Positive.Length; i++)
            {
                UpdateByEnchantmentsValue(Positive[i], global::EnchantmentType.Positive);
            }
        }
        if (Negative.Length != 0)
        {
            for (int i = 0; i < Negative.Length; i++)
            {
                UpdateByEnchantmentsValue(Negative[i], global::EnchantmentType.Negative);
            }
        }
    }

    /// <summary>
    /// EnchantmentName is a display string, while EnchantmentType is the key that totals are summed
    /// by. CurrentEnchantmentLevel and EnchantmentValue start at 0, which is also what
    /// EnchantmentSlot's reset writes back.
    /// </summary>
    [Serializable]
    public class PurchasedEnchantment
    {
        public int Slot;
        public string EnchantmentName;
        public EnchantmentsList EnchantmentType;
        public NegativeEnchantment AttachedNegativeEnchantment;
        public int CurrentEnchantmentLevel = 0;
        public int EnchantmentValue = 0;
        public UsedMaterials UsedMaterial;
        public CornerTypeFields RightSideField;
        public UpgradePlaces UpgradePlace;
    }

    /// <summary>
    /// Same shape as the positive side; it counts toward Negative totals only through a purchase's
    /// AttachedNegativeEnchantment.
    /// </summary>
    [Serializable]
    public class NegativeEnchantment
    {
        public string EnchantmentName;
        public EnchantmentsList EnchantmentType;
        public int CurrentEnchantmentLevel;
        public int EnchantmentValue;
    }

    /// <summary>
    /// These defaults match what EnchantmentSlot writes on reset: RareMagicBar at 35.
    /// </summary>
    [Serializable]
    public class UsedMaterials
    {
        public Materials Material = Materials.RareMagicBar;
        public int Price = 35;
    }

    /// <summary>
    /// Looked up by EnchantmentType; the two arrays are only carried here.
    /// </summary>
    [Serializable]
    public class EnchantmentsValues
    {
        public string[] EnchantmentNames;
        public EnchantmentsList EnchantmentType;
        public int[] EnchantmetsValues;
    }
}
