using UnityEngine;

public class Mercenary_fight : EntityFightStats
{
	//Помимо Бита здесь также будет и сам показ самого наемника в Бите. А так же его ХП и Дамага и защиты
	public Mercenary_attack_type Attack_type;
    //Impacts
    public ImpactOfMercenary[] ImpactOfMercenaries;

    [Header("Attack Effects")]
    public bool IsAttackEffect;
    public int Attack_Effect_ID;
    public int Chance_of_effect;
	void Start() => MercenarySpawn();
	void MercenarySpawn()
	{
        if (Figure.Mercenary_list.Count != 0) //Если отряд наемников не равен 0(пустоте), то продолжаем...
        {
            gameObject.SetActive(true);
            // Only the first mercenary in the squad fights.
            Creature_mercenary mercenary = Figure.Mercenary_list[0]; //Наемник в полях ручку сундука на первом месте. Соот.он будет и в битве)

            //Это все блоки кода просто показывают все наемники. Я разделил будто на блоки для удобства редактирования
            GetComponent<UnityEngine.UI.Image>().sprite = mercenary.Mercenary_sprite;
            Entity_sprite = mercenary.Mercenary_sprite;

            EntityName = mercenary.Mercenary_name;
            ImpactOfMercenaries = mercenary.ImpactOfMercenaries;

            // Percentage increases scale the base: HP 70 with a 10 percent increase gives 77.
            CurrentHP = Mathf.Round(mercenary.HP + (mercenary.HP / 100f * FightMainInformation.Instance.IncreaseMercenaryHP));
            Damage = Mathf.Round(mercenary.Damage + (mercenary.Damage / 100f * FightMainInformation.Instance.IncreaseMercenaryDamage));
            // Defence is an int, so it gets rounded to the nearest integer rather than kept as a
            // float.
            Defence = Mathf.RoundToInt(mercenary.Defence + (mercenary.Defence * 0.01f * FightMainInformation.Instance.IncreaseMercenaryDefence));

            Attack_type = mercenary.Attack_type; //Тип атаки

            // Set after rounding so the mercenary starts at full HP.
            MaxHP = CurrentHP;
			IsAttackEffect = mercenary.IsAttackEffect; //Есть ли у наемника эффект при атаке(Типо Крит дамаг)
			Attack_Effect_ID = mercenary.Attack_Effect_ID; //Айди эффекта при атаке
			Chance_of_effect = mercenary.Chance_of_effect; //Шанс эффекта
		}
		else gameObject.SetActive(false); //Если список пуст, то выключим obj(а в битве это не нужно будет)
	}

	/// <summary>
	/// Restores full HP and clears the death flag before the object is reactivated.
	/// </summary>
	public void MercenaryRespawn() //Метод Респавна наемника
	{
		CurrentHP = MaxHP; //Его HP
		IsDead = false; //И Статус его смерти (Если спавн выпал после смерти наемника)
		gameObject.SetActive(true);
	}
}
