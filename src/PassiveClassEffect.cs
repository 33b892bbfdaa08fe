/*
 * Base asset for class passives; its trigger fields decide when Figure runs OnPassiveClassEffect.
 */
using UnityEngine;

public abstract class PassiveClassEffect : ScriptableObject
{
    public bool ActivationOnce;

    public bool ActivateName;

    public BattleState ChangeOfBattleState;

    public EntityType EntityTakeDamageActivate;

    public abstract void OnPassiveClassEffect();
}
