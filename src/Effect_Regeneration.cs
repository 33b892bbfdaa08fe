/*
 * Heals Value on each call, capped at MaxHP.
 */
using UnityEngine;

public class Effect_Regeneration : Effects
{
    private void Start()
    {
        // Only when Value is exactly 14 does it grow with the run's Circle_count: with 2 circles,
        // 14 + 2 × √14 ≈ 21.48, which rounds to 21.
        if (Value == 14)
        {
            Value = Mathf.RoundToInt(Value + Current_run_settings.Instance.Run_Settings.Circle_count * Mathf.Sqrt(Value));
        }
    }

    public override void Effect(EntityFightStats target)
    {
        target.CurrentHP += Value;
        target.CurrentHP = Mathf.Clamp(target.CurrentHP, 0, target.MaxHP);
    }
}
