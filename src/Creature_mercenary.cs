using UnityEngine;

//Тут без комментариев, т.к просто SO. Если хотите узнать подробней по Эффектам, то посмотрите папку/файл 'Entities_Effect'. Если по фигуре - Фигура. Если по врагам - враги
[CreateAssetMenu(fileName = "new Mercenary", menuName = "Creatures/Mercenary")]
public class Creature_mercenary : ScriptableObject
{
	[SerializeField] private int mercenaryID;
	public int Mercenary_ID { get => mercenaryID; }
	public Sprite Mercenary_sprite;
	public string[] Mercenary_name;
    public ImpactOfMercenary[] ImpactOfMercenaries;
	public float HP = 70;
	public float Damage = 0;
	public int Defence = 0;
	public Mercenary_attack_type Attack_type = Mercenary_attack_type.Melee;
	[Header("Rarity")]
	public MercenaryRarity Mercenary_rarity = MercenaryRarity.Uncommon;
    [Header("Audio")]
    public EntitySoundEffects MercenarySoundEffects;
	[Header("Effect")]
	public bool IsAttackEffect; //Есть ли эффект при атаке у наемника
	/// <summary>
	/// Copied onto Mercenary_fight at spawn and passed on with each hit, together with the chance
	/// and flag below.
	/// </summary>
	public int Attack_Effect_ID; //ID эффекта берем по EntityEffects (смотрите Entities_Effect)
	public int Chance_of_effect; //Шанс эффекта
}
