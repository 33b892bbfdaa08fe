/*
 * Static helpers that highlight fight entities through the material singleton, red for attack
 * targets and green for healing targets.
 */
using UnityEngine;

public class Target_system
{
    public static void ActivateOutlineEntity(EntityFightStats _target, Color32 _color) => ObjectMaterials.Instance.SelectEntity(_target, _color);
    public static void DeactivateOutlineEntity(EntityFightStats _target) => ObjectMaterials.Instance.DeselectEntity(_target);

    /// <summary>
    /// For a dead target this returns null and leaves it unhighlighted, so callers can tell the
    /// target is invalid.
    /// </summary>
    public static EnemiesEntity ActivateAttackOutline(EnemiesEntity _target)
	{
        if (!_target.IsDead)
        {
            ActivateOutlineEntity(_target, new Color32(255, 0, 0, 255));
            return _target;
        }
        return null;
	}

    public static EntityFightStats ActivateHealingOutline(EntityFightStats _target)
	{
        ActivateOutlineEntity(_target, new Color32(0, 255, 0, 255));
        return _target;
	}
}
