/*
 * Holds the combat stats shared by fighters, with eight effect slots matched by index to their
 * remaining round counts; Awake registers the fighter with the stats popup.
 */
using UnityEngine;
using System;

public class EntityFightStats : MonoBehaviour
{
	public Sprite Entity_sprite;

	[Header("Stats")]
	public string[] EntityName;

    public float CurrentHP;
    public float MaxHP;
    public float Damage = 15;
	public int Defence = 10;


	[Header("Audio")] public EntitySoundEffects SoundEffects;

	[Header("Effects")]
	public Effects[] Effects = new Effects[8];
	public int[] Round_count_effect = new int[8];

	public bool IsDead;


	protected virtual void Awake() => PopupSingleton.Instance.StatsPopup.SetStatsPopup(this);
}

[Serializable]
public class EntitySoundEffects
{
	public string Attack;
	public string TakeDamage;
	public string Death;
}
