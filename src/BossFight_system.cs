/*
 * Runs a fight against one Boss on top of Fight_system, with the boss as the only target of the
 * mercenary's attacks and the hero's damage skills. Each round passes through coroutines chained
 * by _fightInformation.CurrentBattleState. MercenaryTurn hands over to EnemyTurn, where the boss
 * acts through its Boss_skills. ChangeOfTurn then leads to EffectActivatesTurn, which ticks each
 * entity's effects and calls NextRound to set the state back to FIGURETURN. Damage to the boss
 * goes through BossTakeDamage, which rounds HP and calls BossDeath at zero or below; BossDeath
 * marks the boss dead and wins the fight, and later turns stop on IsDead.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class BossFight_system : Fight_system
{
	[Header("Boss")]
	public Boss Boss;

	/// <summary>
	/// Hides Fight_system's Awake; the base setup runs only when the Enemies array has entries, so
	/// a boss fight with no minions skips it entirely.
	/// </summary>
	protected new void Awake()
	{
		if (Enemies != null && Enemies.Length != 0)
		{
			base.Awake();
		}
	}

	#region Turns

	//MercenaryTurn
	protected override IEnumerator MercenaryTurn()
    {
        // The mercenary attacks only in its own state with both it and the boss alive; otherwise
        // the else branch still passes the turn, so EnemyTurn runs even with a dead mercenary or
        // boss.
        if (_fightInformation.CurrentBattleState == BattleState.MERCENARYTURN
		&& Mercenary.CurrentHP != 0 && !Mercenary.IsDead
		&& Boss.CurrentHP > 0 && !Boss.IsDead)
        {
            yield return new WaitForSeconds(0.4f);
			MercenaryEnemyAttacked = Boss; // the target the mercenary's impacts read
            ImpactOfMercenary mercenaryImpact = null;
			// An impact is drawn only when the mercenary has any and the chance roll in
			// OnApplyingToEffect passes; one is then picked uniformly at random.
			if (Mercenary.ImpactOfMercenaries != null && Mercenary.ImpactOfMercenaries.Length != 0
				&& OnApplyingToEffect(ChanceToActivateImpactsOfMercenaries))
			{
				mercenaryImpact = Mercenary.ImpactOfMercenaries[Random.Range(0, Mercenary.ImpactOfMercenaries.Length)];
			}

			//ImpactActivateByAffectsTheAttack
			//Деактивированный урон у наёмника от случайных эффектов (нет эффектов)
			float affectsTheAttack = 0;
			// Impacts that affect the attack add their return value to this hit; the other kind
			// runs after the damage, further down.
			if (mercenaryImpact != null && mercenaryImpact.ItAffectsTheAttack) affectsTheAttack = mercenaryImpact.ImpactActivateByAffectsTheAttack(this);

			//Получение урона боссом
            float totalDamage = DamageAndHeal.EntityTakeDamage(Mercenary.Damage, Boss, FightTextSpawn) + affectsTheAttack;
			// The mercenary's attack effect is rolled inside BossTakeDamage against
			// Chance_of_effect, and only when the boss survives the hit.
			BossTakeDamage(totalDamage, true, Mercenary.Attack_Effect_ID, Mercenary.Chance_of_effect);//Получения урона

			// Refreshes the stats popup so it shows the boss's reduced HP.
			_popupSingleton.StatsPopup.OnEnterEntity(Boss);

			if (mercenaryImpact != null && !mercenaryImpact.ItAffectsTheAttack) mercenaryImpact.DefaultImpactActivate(this);

            yield return new WaitForSeconds(0.4f);

            _fightInformation.CurrentBattleState = BattleState.ENEMYTURN;
            StartCoroutine("EnemyTurn");
        }
        else
        {
            _fightInformation.CurrentBattleState = BattleState.ENEMYTURN;
            StartCoroutine("EnemyTurn");
        }
    }

	//EnemyTurn
	protected override IEnumerator EnemyTurn()
    {
        // A dead boss has already won the fight in BossDeath, so its turn ends there; one at 0 HP
        // that has not died yet dies in the effect turn.
        if (_fightInformation.CurrentBattleState == BattleState.ENEMYTURN
		&& Boss.CurrentHP > 0 && !Boss.IsDead)
        {
            yield return new WaitForSeconds(0.5f);
			CurrentAttackingEnemy = Boss;
            BossAttack();
			yield return new WaitForSeconds(0.5f);
            ChangeOfTurn();
        }
        else
        {
			if (!Boss.IsDead) ChangeOfTurn();
        }
    }


	//Boss
	protected void BossAttack()
	{
		// Without a Boss_skills component the boss does nothing this turn, and EnemyTurn still
		// calls ChangeOfTurn afterwards.
		if (!Boss.BossSkills)
		{
			Debug.LogError("Boss skills is missing");
			return;
		}

		// The selector rolls and runs one of the three skills, which deal their damage through
		// this fight system.
		Boss.BossSkills.BossSkillsSelector();

		// Skills can leave fractional HP; rounding keeps both values whole before the death
		// checks, so 17.6 becomes 18.
		Figure_Fight.CurrentHP = Mathf.Round(Figure_Fight.CurrentHP);
		Mercenary.CurrentHP = Mathf.Round(Mercenary.CurrentHP);
		_popupSingleton.StatsPopup.FigureStatUpdate(Figure_Fight);

		// The mercenary's death is checked before the hero's.
		if (Mercenary.CurrentHP <= 0) MercenaryDeath(); if (Figure_Fight.CurrentHP <= 0) FigureDeath();
	}
	#endregion

	//Skills
	protected override void ActiveSkillSingle()
	{
		// Effect ID and chance come from the skill asset cast to its damage type; the hit itself
		// uses the selected skill's damage and weapon percent.
		Skill_Damage skillDamage;
		skillDamage = SelectedSkill.CurrentSkill as Skill_Damage;
		float totalDamage = DamageAndHeal.EntityTakeDamageByFigure(SelectedSkill.Skill_damage,
		SelectedSkill.Skill_WeaponDamage, Figure_Fight, Boss, FightTextSpawn);

		BossTakeDamage(totalDamage, true, skillDamage.Effect_ID, skillDamage.Chance_to_effect);//Получения урона

		_popupSingleton.StatsPopup.OnEnterEntity(Boss);
	}
	/// <summary>
	/// Follows the same path as the single-target skill: with one boss there is one target, so
	/// multiple damage hits only the boss.
	/// </summary>
	protected override void ActiveSkillMultiple()
	{
		Skill_MultipleDamage skillDamage;
		skillDamage = SelectedSkill.CurrentSkill as Skill_MultipleDamage;
		float totalDamage = DamageAndHeal.EntityTakeDamageByFigure(SelectedSkill.Skill_damage,
		SelectedSkill.Skill_WeaponDamage, Figure_Fight, Boss, FightTextSpawn);

		BossTakeDamage(totalDamage, true, skillDamage.Effect_ID, skillDamage.Chance_to_effect);//Получения урона

		_popupSingleton.StatsPopup.OnEnterEntity(Boss);
	}


	/// <summary>
	/// Ticks effects in a fixed order (boss, mercenary, hero, then minions), rounding each HP and
	/// running the matching death at zero or below, with 0.3 s pauses between groups.
	/// </summary>
	protected override IEnumerator EffectActivatesTurn()
	{
		EffectActivate(Boss, Boss.Effects);
		Boss.CurrentHP = Mathf.Round(Boss.CurrentHP);
		// A boss killed here wins the fight, yet the remaining ticks of this turn still run.
		if (Boss.CurrentHP <= 0) BossDeath();
		yield return new WaitForSeconds(0.3f);

		// A dead mercenary's effects are not ticked.
		if (!Mercenary.IsDead && Mercenary.CurrentHP > 0)
		{
			EffectActivate(Mercenary, Mercenary.Effects);
			Mercenary.CurrentHP = Mathf.Round(Mercenary.CurrentHP);
			if (Mercenary.CurrentHP <= 0) MercenaryDeath();
		}
		yield return new WaitForSeconds(0.3f);

		EffectActivate(Figure_Fight, Figure_Fight.Effects);
		Figure_Fight.CurrentHP = Mathf.Round(Figure_Fight.CurrentHP);
		if (Figure_Fight.CurrentHP <= 0) FigureDeath();
		yield return new WaitForSeconds(0.3f);

		if (EnemyList.Count != 0)
		{
			// EnemyDeath may remove the enemy from EnemyList; the loop runs backwards, so no minion
			// slides into a passed index and misses its tick.
			for (int i = EnemyList.Count - 1; i >= 0; i--)
			{
				EffectActivate(EnemyList[i], EnemyList[i].Effects);
				EnemyList[i].CurrentHP = Mathf.Round(EnemyList[i].CurrentHP);
				if (EnemyList[i].CurrentHP <= 0) EnemyDeath(EnemyList[i]);
			}
		}
		// A won fight or a dead hero has no next round.
		if (_fightInformation.CurrentBattleState != BattleState.FIGHTWON && Figure_Fight.CurrentHP > 0) NextRound();
	}



	//Methods
	protected override void RemovingEffect()
	{
		// The base expires the effects of the other entities; the loop below covers the boss's
		// eight slots.
		base.RemovingEffect();
		// The boss's slots expire as the others do, when their round count has run down to zero.
		for (int i = 0; i < 8; i++)
		{
			if (Boss.Effects[i] != null && Boss.Round_count_effect[i] == 0)
			{
				// Single-stroke effects run their end action on the boss before the slot is
				// cleared.
				if(Boss.Effects[i].Subtype == EffectSubtype.SingleStroke) 
					{Boss.Effects[i].EffectAfterTheEnd(Boss);}
				Boss.Round_count_effect[i] = 0;
				// The effect's GameObject is destroyed and the slot set to null, freeing it for a
				// new effect.
				Destroy(Boss.Effects[i].gameObject);
				Boss.Effects[i] = null;
			}
		}
	}



	public override void Skill_Activate(Skill_Selected ActivatedSkill)
	{
		// An uncharged skill cannot be activated at all.
		if (!ActivatedSkill.SkillIsCharged) return;

		if (Figure_Fight.CurrentHP > 0
            && _fightInformation.CurrentBattleState == BattleState.FIGURETURN
            && !_fightInformation.SkillIsSelect)
		{
			// A selected card is disabled first and the call repeats, so it reaches the skill
			// setup with no card selected.
			if (_fightInformation.CardIsSelect)
			{
				_fightInformation.CardDisable();
				Skill_Activate(ActivatedSkill);
			}
			else
			{
				Skill_ActivatingSetup(ActivatedSkill);
				// Both damage types target the boss through SelectSingleTargets; skill types not
				// listed here do nothing further.
				switch (SelectedSkill.CurrentSkill.Skill_type)
				{
					case Skill_types.SkillDamage: SelectSingleTargets(); break;
					case Skill_types.SkillMultipleDamage: SelectSingleTargets(); break;
					case Skill_types.SkillHealing: SelectHealingTargets(); break;
				}
			}
		}
		else if (_fightInformation.CurrentBattleState == BattleState.FIGURETURN && _fightInformation.SkillIsSelect && SelectedSkill != ActivatedSkill)
		{
			// Picking a different skill while one is selected removes the old skill's outline,
			// clears the selection, and reruns activation for the new skill through the first
			// branch.
			GameObject theSkill = SelectedSkill.transform.GetChild(0).gameObject;

			if (theSkill.GetComponent<Outline>() != null) Destroy(theSkill.GetComponent<Outline>());
			SelectedSkill.IsSelected = false;

			_fightInformation.SkillIsSelect = false;
			Skill_Activate(ActivatedSkill);
		}
	}



	protected override void SelectSingleTargets()
	{
		DestroyFriendEntitylyOutline();
		// A Button is added only if missing, and its listeners are replaced, so repeated targeting
		// never stacks click handlers on the boss.
		if (!Boss.GetComponent<Button>()) Boss.gameObject.AddComponent<Button>();
		Button Boss_Button = Boss.GetComponent<Button>();
		Boss_Button.onClick.RemoveAllListeners();
		Boss_Button.onClick.AddListener(() => Target_Attack_Activate());

		Target_system.ActivateOutlineEntity(Boss, new Color32(206,47,54,255));
	}

	public virtual void Target_Attack_Activate()
	{
		// Stops a second click from queuing another hero turn; NextRound clears the flag.
		if (Boss.EnemyIsSelected) return;

		Boss.EnemyIsSelected = true;
        EnemySelected.Add(Target_system.ActivateAttackOutline(Boss));
		// FigureTurn is started by name, so a coroutine with exactly that name must exist on this
		// behaviour.
		StartCoroutine("FigureTurn");
	}





	//Damage and heal
	//Boss
	public void BossTakeDamage(float damage, bool enableEffect = false, int effectID = 0, int chanceToEffect = 0)
	{
		// A boss at 0 HP or less ignores further hits, with no sound and no change. Example: 100
		// HP minus 11.54 damage gives 88.46, rounded to 88.
		if (Boss.CurrentHP > 0)
		{
			AudioSystem.Instance.PlaySFX(Boss.SoundEffects.TakeDamage);
			_fightInformation.BossTakeDamage.Invoke();
            Boss.CurrentHP -= damage;
			Boss.CurrentHP = Mathf.Round(Boss.CurrentHP);

			if (Boss.CurrentHP <= 0) BossDeath();
			else if (enableEffect)
			{
				// The effect is looked up by ID and applied only if it targets enemies or all and
				// the chance roll passes.
				Effects effect = Database_place.Instance.Database.Effects_Database.Effects[effectID];
				if ((effect.Target == TargetType.Enemy || effect.Target == TargetType.All) && OnApplyingToEffect(chanceToEffect))
				{
					Applying_an_effect.Apply_effect(Boss, effectID, 0, 0, 0);//Применения эффекта
				}
			}
		}
	}

	//NextRound
	protected override void NextRound()
	{
		// NEXTROUND holds while skills recharge and effects expire; the state returns to
		// FIGURETURN only at the end.
		_fightInformation.CurrentBattleState = BattleState.NEXTROUND;
		foreach (Skill_Selected skill in ActiveSkills)
        {
			if (skill.SkillIsCharged == false)
				skill.ChargeSkill.UpdateReadyCharges();
        }

		RoundCount += 1;
        UI_Fight.RoundTextUpdate(RoundCount);
		RemovingEffect();

		_fightInformation.SkillIsSelect = false;
		_fightInformation.SelectedSkill = null;
		SelectedSkill = null;

        _popupSingleton.StatsPopup.FigureStatUpdate(Figure_Fight);
        _fightInformation.CurrentBattleState = BattleState.FIGURETURN;

		// Lets the boss be picked as a target again in the new round.
		Boss.EnemyIsSelected = false;
	}


	#region Outlines
	/// <summary>
	/// Removes the target Buttons and outlines from the mercenary, the hero, each minion and the
	/// boss, so nothing stays clickable after a turn.
	/// </summary>
	public override void DestroyOutlineEntity()
	{
		//Mercenary
		if (Mercenary.GetComponent<Button>() != null)
		{
			Destroy(Mercenary.GetComponent<Button>());
			Target_system.DeactivateOutlineEntity(Mercenary);
		}

		//Player
		if (Figure_Fight.GetComponent<Button>() != null)
		{
			Destroy(Figure_Fight.GetComponent<Button>());
			Target_system.DeactivateOutlineEntity(Figure_Fight);
		}

		//Enemies
		if (EnemyList != null)
		{
			for (int i = 0; i < EnemyList.Count; i++)
			{
				Destroy(EnemyList[i].GetComponent<Button>());
				Target_system.DeactivateOutlineEntity(EnemyList[i]);
			}
		}

		//Boss
		if (Boss.GetComponent<Button>() != null)
		{
			Destroy(Boss.GetComponent<Button>());
			Target_system.DeactivateOutlineEntity(Boss);
		}
	}

	protected override void DestroyEnemyOutline()
	{
		base.DestroyEnemyOutline();
		DestroyBossOutline();
	}
	protected void DestroyBossOutline()
	{
		Destroy(Boss.GetComponent<Button>()); Target_system.DeactivateOutlineEntity(Boss);
	}
	#endregion

	#region Death
	public virtual void BossDeath()
	{
		// IsDead is set first, so EnemyTurn and MercenaryTurn see a dead boss straight away.
		Boss.IsDead = true;
		AudioSystem.Instance.PlaySFX(Boss.SoundEffects.Death);
		// The boss is hidden 0.3 s later, while FightWin runs at once.
		StartCoroutine(BossDeathAnimation(Boss));
		FightWin();
	}

	protected IEnumerator BossDeathAnimation(Boss boss)
	{
		yield return new WaitForSeconds(0.3f);

		boss.gameObject.SetActive(false);
	}
	#endregion
}
