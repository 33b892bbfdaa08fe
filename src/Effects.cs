/*
 * Abstract base for every effect prefab. It carries the inspector data and the hooks that each
 * effect type overrides to change an EntityFightStats.
 */
using UnityEngine;

public abstract class Effects : MonoBehaviour
{
    /// <summary>
    /// Read-only outside the class; Apply_effect and RemoveEffect match live effects by it.
    /// </summary>
    public int ID => id;
    [SerializeField] private int id;
    public string[] EffectNames;
    public Sprite Effect_sprite;
    [TextArea(7, 25)] public string[] Descriptions;
    [Space]
    public string[] ValueNames;
    /// <summary>
    /// Apply_effect's value override can overwrite this on a single instance.
    /// </summary>
    public int Value;
    [Space] public int Number_of_rounds;
    [Space]
    public TargetType Target = TargetType.All;
    public EffectType Type = EffectType.Debuff;
    public EffectSubtype Subtype = EffectSubtype.SingleStroke;
    [Space]
    public Color32 Effect_color;
    [Space]
    public bool IsActive;
    public bool DisplayValue;  // включены ли показания значений эффекта
    public bool IsStackable;
    [Space]
    [Range(1, 5)] public int Stackablelevel = 1;
    [Range(1, 5)] public int MaxStackablelevel = 5;
    /// <summary>
    /// The shown subclasses read this by stack level from 1 to 5, so index 0 goes unused and level
    /// 5 needs six entries.
    /// </summary>
    public int[] ValuesByStakable;


    public abstract void Effect(EntityFightStats target);  //присвоение сущности 

    /// <summary>
    /// Empty by default, so an effect that does not override a level step does nothing at that
    /// level.
    /// </summary>
    public virtual void EffectLevel2(EntityFightStats target) { }
    public virtual void EffectLevel3(EntityFightStats target) { }
    public virtual void EffectLevel4(EntityFightStats target) { }
    public virtual void EffectLevel5(EntityFightStats target) { }
    /// <summary>
    /// Empty by default, so any stat an effect changed stays changed unless the effect overrides
    /// this.
    /// </summary>
    public virtual void EffectAfterTheEnd(EntityFightStats target) { }
}
