/*
 * When its trigger fires, respawns the current fight's mercenary, but only if one exists and is
 * dead.
 */
using UnityEngine;

public class AdditionalCardEffect_Card31 : AdditionalCardEffect
{
    public override void AdditionalEffect()
    {
        Mercenary_fight entity = FightMainInformation.Instance.CurrentFightSystem.Mercenary;

        if (entity == null || !entity.IsDead) return;
        entity.MercenaryRespawn();
    }
}
