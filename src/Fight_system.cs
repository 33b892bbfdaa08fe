/*
 * Runs a turn-based fight as a Unity component. The hero (Figure_Fight) picks a skill and its
 * targets, then the mercenary attacks if Figure.Mercenary_list is not empty, then each enemy acts,
 * then per-round effects tick and the next round begins. The steps are chained through the shared
 * FightMainInformation singleton's CurrentBattleState: FigureTurn → ChangeTurn → MercenaryTurn →
 * EnemyTurn → ChangeOfTurn → EffectActivatesTurn → NextRound. Skill_Activate opens the player's
 * part by adding Buttons with click listeners to eligible targets, and a click starts FigureTurn.
 * EnemyList shrinks as enemies die, EnemySelected holds the hero's targets and EnemiesAttacked
 * marks enemies that have acted; ChangeOfTurn clears the last two each round.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Start fetches Fight_text_spawn with GetComponent, which relies on this attribute putting that
/// component on the same GameObject.
/// </summary>
[RequireComponent(typeof(Fight_text_spawn))]
[RequireComponent(typeof(FightAnimation))]
public class Fight_system : MonoBehaviour
{
  public FightSystemType FightType;
  /// <summary>
  /// Filled by Target_Attack_Activate, pruned of dead enemies in ChangeTurn and cleared in
  /// ChangeOfTurn; SelectTargetMercenary also reads it, so a melee mercenary strikes one of the
  /// hero's targets when there are any.
  /// </summary>
  public List<EnemiesEntity> EnemySelected { get; protected set; } = new();
  /// <summary>
  /// Enemies that already acted this round. EnemyTurn and AttackMercenary skip any enemy listed
  /// here, and the round closes once its count equals EnemyList's.
  /// </summary>
  public List<Enemy> EnemiesAttacked = new();
  /// <summary>
  /// Living enemies in the order of Enemies; EnemyDeath removes entries, so indices shift during a
  /// fight.
  /// </summary>
  public List<Enemy> EnemyList = new();
  public Mercenary_fight Mercenary;
  public Figure_fight Figure_Fight;
  /// <summary>
  /// Set to each enemy just before it acts in EnemyTurn and not reset afterwards.
  /// </summary>
  public EntityFightStats CurrentAttackingEnemy { get; protected set; }
  /// <summary>
  /// Set by Target_Healing_Activate and healed by ActiveSkillHealing when the healing skill is not
  /// a group heal.
  /// </summary>
  protected EntityFightStats _selectedEntityHeal = null;
  /// <summary>
  /// The three role lists are filled once in Awake; deaths do not remove entries from them.
  /// </summary>
  public List<Enemy> ProtectiveEnemies { get; protected set; } = new();
  public List<Enemy> AttackingEnemies { get; protected set; } = new();
  public List<Enemy> SupportEnemies { get; protected set; } = new();
  /// <summary>
  /// The enemy the mercenary struck this round; at the start of EnemyTurn that enemy strikes the
  /// mercenary back. NextRound resets it to null.
  /// </summary>
  public EnemiesEntity MercenaryEnemyAttacked { get; protected set; }
  protected EnchantmentStats Enchantments => EnchantmentStats.Instance;
  protected FightMainInformation _fightInformation => FightMainInformation.Instance;
  protected PopupSingleton _popupSingleton => PopupSingleton.Instance;

  /// <summary>
  /// Holds the per-role passive behaviour used below: bonus damage for attacking enemies, the
  /// support action, and a protective enemy that may take the place of a single-target skill's
  /// target.
  /// </summary>
  protected PassiveImpactsOfEnemyType PassiveImpacts = new PassiveImpactsOfEnemyType();

  [Space, Header("UI part")]
  public FightUI_popup UI_Fight;

  [Space, Header("Enemy")]
  public Enemy[] Enemies;

  [Space, Header("Other")]
  protected int ChanceToActivateImpactsOfEnemy = 25;
  /// <summary>
  /// Same chance for the mercenary's impacts in MercenaryTurn.
  /// </summary>
  protected int ChanceToActivateImpactsOfMercenaries = 25;

  [Space, Header("AutoBattle")]
  [SerializeField] protected bool ActivateAutoBattle = false;
  [SerializeField] protected AutoBattleSystem AutoBattleSystem = null;

  /// <summary>
  /// Rolls a percentage chance and reports whether it hit.
  /// </summary>
  protected bool OnApplyingToEffect(int ChanceToEffect)
  {
    // The integer overload of Random.Range excludes its maximum, so this yields one of 101 values
    // from 0 to 100.
    int RandomChance = UnityEngine.Random.Range(0, 101);
    // A roll of 0 never succeeds; with ChanceToEffect 25 the rolls 1 to 25 succeed, which is 25 of
    // the 101 values.
    if (RandomChance >= 1 && RandomChance <= ChanceToEffect) return true;
    else return false;
  }

  /// <summary>
  /// With no hero targets a random living enemy is picked; otherwise one of the hero's targets at
  /// random, or the only one. MercenaryTurn checks that EnemyList is not empty before any call
  /// reaches this.
  /// </summary>
  protected EnemiesEntity SelectTargetMercenary()
  {
    if (EnemySelected.Count == 0) return EnemyList[UnityEngine.Random.Range(0, EnemyList.Count)];
    else
    {
      if (EnemySelected.Count > 1) return EnemySelected[UnityEngine.Random.Range(0, EnemySelected.Count)];
      else return EnemySelected[0];
    }
  }

  /// <summary>
  /// Copies the inspector array into EnemyList and sorts each enemy into its role list; enemies of
  /// any other type land only in EnemyList.
  /// </summary>
  protected void Awake()
  {
    for (int i = 0; i < Enemies.Length; i++)
    {
      EnemyList.Add(Enemies[i]);
      switch (EnemyList[i].EnemyType)
      {
        case EnemyType.Attacking: AttackingEnemies.Add(EnemyList[i]); break;
        case EnemyType.Protective: ProtectiveEnemies.Add(EnemyList[i]); break;
        case EnemyType.Support: SupportEnemies.Add(EnemyList[i]); break;
      }
    }
  }

  public List<Skill_Selected> ActiveSkills = new();

  public Skill_Selected SelectedSkill;

  public Card_dropout Card_Dropout;

  public Fight_text_spawn FightTextSpawn;

  public FightAnimation FightAnimations;

  public int RoundCount = 1;

  /// <summary>
  /// Sets START, prepares skills and outlines, then StartBattle moves to FIGURETURN; from then on
  /// the hero acts when a skill and target are chosen.
  /// </summary>
  protected virtual void Start()
  {
    _fightInformation.CurrentBattleState = BattleState.START;
    FightTextSpawn = GetComponent<Fight_text_spawn>();

    // The same Skills_system goes to the auto battle, whether it is assigned in the inspector or
    // found in the scene.
    Skills_system SkillsSystem = _fightInformation.SkillsSystem;

    if (ActivateAutoBattle == true)
    {
      if (!AutoBattleSystem)
      {
        AutoBattleSystem = FindObjectOfType<AutoBattleSystem>();
        AutoBattleSystem.SkillsSystem = SkillsSystem;
      }
      else AutoBattleSystem.SkillsSystem = SkillsSystem;
    }

    // Skills are set up before StartBattle opens the hero's turn.
    _fightInformation.SkillsFightSetup.SkillsStartSetup();
    EntityShadowSetup();
    StartCoroutine(StartBattle());
  }

  /// <summary>
  /// Turns off the outline on every enemy, the hero and the mercenary, and on the boss when this
  /// component is a BossFight_system.
  /// </summary>
  protected void EntityShadowSetup()
  {
    foreach (var target in Enemies)
    {
      Target_system.DeactivateOutlineEntity(target);
    }

    if (this is BossFight_system)
    {
      BossFight_system bossSystem = this as BossFight_system;

      Target_system.DeactivateOutlineEntity(bossSystem.Boss);
    }

    Target_system.DeactivateOutlineEntity(Figure_Fight);
    Target_system.DeactivateOutlineEntity(Mercenary);
  }

  /// <summary>
  /// The hero's turn opens 0.1 seconds after Start, after the skill setup above.
  /// </summary>
  protected IEnumerator StartBattle()
  {
    yield return new WaitForSeconds(0.1f);
    if (_fightInformation.CurrentBattleState != BattleState.FIGURETURN) _fightInformation.CurrentBattleState = BattleState.FIGURETURN;
  }

  /// <summary>
  /// Runs the selected skill for a living hero in FIGURETURN, then hands over to ChangeTurn.
  /// </summary>
  protected IEnumerator FigureTurn()
  {
    if (Figure_Fight.CurrentHP > 0 && Figure_Fight.IsDead == false && _fightInformation.CurrentBattleState == BattleState.FIGURETURN)
    {
      yield return new WaitForSeconds(0.5f);
      // Setting FIGUREATTACK makes Skill_Activate reject further skill clicks while the skill
      // resolves.
      _fightInformation.CurrentBattleState = BattleState.FIGUREATTACK;
      // A skill's additional effect runs either before or after its damage or healing, as
      // ActivateBeforeTheAttack chooses; when one is set, exactly one of the two checks calls it.
      if (SelectedSkill.CurrentSkill.Skill_AdditionalEffect && SelectedSkill.CurrentSkill.Skill_AdditionalEffect.ActivateBeforeTheAttack)
      {
        SelectedSkill.CurrentSkill.Skill_AdditionalEffect.AdditionalEffect(this);
      }

      // Each branch reads the targets chosen earlier: EnemySelected for damage skills and
      // _selectedEntityHeal for a single heal.
      switch (SelectedSkill.CurrentSkill.Skill_type)
      {
        case Skill_types.SkillDamage:
          ActiveSkillSingle(); break;
        case Skill_types.SkillMultipleDamage:
          ActiveSkillMultiple(); break;
        case Skill_types.SkillHealing:
          ActiveSkillHealing(); break;
      }

      if (SelectedSkill.CurrentSkill.Skill_AdditionalEffect && !SelectedSkill.CurrentSkill.Skill_AdditionalEffect.ActivateBeforeTheAttack)
      {
        SelectedSkill.CurrentSkill.Skill_AdditionalEffect.AdditionalEffect(this);
      }
    }
    else _fightInformation.CurrentBattleState = BattleState.FIGUREDEATH;
    // Both branches end here: after half a second ChangeTurn moves on to the mercenary or the
    // enemies.
    yield return new WaitForSeconds(0.5f);
    ChangeTurn();
  }

  /// <summary>
  /// Closes the hero's action: clears outlines and buttons, spends a charge of the used skill and
  /// removes the skill's outline.
  /// </summary>
  protected virtual void ChangeTurn()
  {
    DestroyOutlineEntity();
    _fightInformation.FigureAttackIsActive = false;
    SelectedSkill.ChargeSkill.RemoveTheCharge();

    if (SelectedSkill.transform.GetChild(0).GetComponent<Outline>() != null) Destroy(SelectedSkill.transform.GetChild(0).GetComponent<Outline>());

    // The loop runs backwards, so a removal shifts no item that is still to be examined.
    for (int i = EnemySelected.Count - 1; i >= 0; i--)
    {
      if (EnemySelected[i].IsDead) EnemySelected.Remove(EnemySelected[i]);
    }

    // Coroutines started by string name are found by the method name, so renaming MercenaryTurn or
    // EnemyTurn breaks these calls without a compile error.
    if (Figure.Mercenary_list.Count != 0)
    {
      _fightInformation.CurrentBattleState = BattleState.MERCENARYTURN;
      StartCoroutine("MercenaryTurn");
    }
    else
    {
      _fightInformation.CurrentBattleState = BattleState.ENEMYTURN;
      StartCoroutine("EnemyTurn");
    }
  }

  /// <summary>
  /// The mercenary's blow, taken only while it is alive and enemies remain; otherwise control goes
  /// straight to EnemyTurn.
  /// </summary>
  protected virtual IEnumerator MercenaryTurn()
  {
    if (_fightInformation.CurrentBattleState == BattleState.MERCENARYTURN && Mercenary.CurrentHP != 0 && Mercenary.IsDead == false && EnemyList.Count != 0)
    {
      yield return new WaitForSeconds(0.4f);

      var Enchantments = this.Enchantments.GetEnchantmentByType(EnchantmentsList.MercenaryDamage, EnchantmentType.Positive);
      var EnchantmentsNeg = this.Enchantments.GetEnchantmentByType(EnchantmentsList.MercenaryDamage, EnchantmentType.Negative);
      // Flat enchantments add or subtract, e.g. Damage 10, positive 3 and negative 1 give 12.
      float mercenaryDamage = Mercenary.Damage + Enchantments.Value - EnchantmentsNeg.Value;
      float totalDamage = 0;
      ImpactOfMercenary mercenaryImpact = null;

      // An impact is only rolled for a mercenary that has impacts, at
      // ChanceToActivateImpactsOfMercenaries.
      if (Mercenary.ImpactOfMercenaries != null && Mercenary.ImpactOfMercenaries.Length != 0)
      {
        if (OnApplyingToEffect(ChanceToActivateImpactsOfMercenaries))
        {
          mercenaryImpact = Mercenary.ImpactOfMercenaries[UnityEngine.Random.Range(0, Mercenary.ImpactOfMercenaries.Length)];
        }
      }

      // A melee mercenary targets through SelectTargetMercenary; a ranged one always hits the last
      // enemy in EnemyList. Both store the target in MercenaryEnemyAttacked and return the damage,
      // which is applied below.
      if (Mercenary.Attack_type == Mercenary_attack_type.Melee) totalDamage = MercenaryMeleeAttack(mercenaryImpact, mercenaryDamage);
      else if (Mercenary.Attack_type == Mercenary_attack_type.Range) totalDamage = MercenaryRangeAttack(mercenaryImpact, mercenaryDamage);

      EnemyTakeDamage(MercenaryEnemyAttacked as Enemy, totalDamage, true, Mercenary.Attack_Effect_ID, Mercenary.Chance_of_effect);
      // Impacts that do not change the attack run after the damage; those that do were folded into
      // totalDamage by the attack method.
      if (mercenaryImpact != null && mercenaryImpact.ItAffectsTheAttack == false) mercenaryImpact.DefaultImpactActivate(this);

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

  /// <summary>
  /// Each enemy acts in turn, half a second apart, while the state is ENEMYTURN and enemies remain.
  /// </summary>
  protected virtual IEnumerator EnemyTurn()
  {
    if (_fightInformation.CurrentBattleState == BattleState.ENEMYTURN && EnemyList.Count != 0)
    {
      yield return new WaitForSeconds(0.5f);
      var enemyAttackMercenary = MercenaryEnemyAttacked as Enemy;

      // The enemy the mercenary struck hits back first, if it is still alive and not a support
      // enemy. AttackMercenary lists it in EnemiesAttacked, so the loop below skips it.
      if (Figure.Mercenary_list.Count != 0 && enemyAttackMercenary != null && enemyAttackMercenary.EnemyType != EnemyType.Support &&
        enemyAttackMercenary.CurrentHP != 0 && enemyAttackMercenary.IsDead == false)
      {
        AttackMercenary();
        yield return new WaitForSeconds(0.5f);
      }

      // Enemies act in EnemyList order; the yields inside the loop spread the actions over time.
      for (int i = 0; i < EnemyList.Count; i++)
      {
        if (EnemiesAttacked.Contains(EnemyList[i])) continue;
        else
        {
          // With exactly four enemies, the fourth acts only if it attacks at range; otherwise it
          // is marked as having acted and the loop ends. The fourth is also the one the target
          // pickers leave out when there are four.
          if (i == 3 && EnemyList.Count == 4 && EnemyList[i].Spawn_enemy_type != EnemyAttackType.Range)
          {
            EnemiesAttacked.Add(EnemyList[i]);
            break;
          }

          ImpactOfEnemy enemyImpact = null;

          yield return new WaitForSeconds(0.5f);

          // An impact is rolled only for an enemy with impacts, at ChanceToActivateImpactsOfEnemy.
          if (EnemyList[i].ImpactsOfEnemy != null && EnemyList[i].ImpactsOfEnemy.Length != 0)
          {
            if (OnApplyingToEffect(ChanceToActivateImpactsOfEnemy))
            {
              enemyImpact = EnemyList[i].ImpactsOfEnemy[UnityEngine.Random.Range(0, EnemyList[i].ImpactsOfEnemy.Length)];
            }
          }

          CurrentAttackingEnemy = EnemyList[i];

          // Attacking and protective enemies hit the hero; support enemies run the support passive
          // instead. Each method lists the enemy in EnemiesAttacked.
          switch (EnemyList[i].EnemyType)
          {
            case EnemyType.Attacking: AttackingEnemiesAttack(EnemyList[i], enemyImpact); break;
            case EnemyType.Protective: ProtectiveEnemiesAttack(EnemyList[i], enemyImpact); break;
            case EnemyType.Support: SupportEnemiesAttack(EnemyList[i]); break;
          }

          // Impacts that do not change the attack run after the enemy's action.
          if (enemyImpact != null && enemyImpact.ItAffectsTheAttack == false) enemyImpact.DefaultImpactActivate(EnemyList[i], EnemyList, Figure_Fight, Mercenary, FightTextSpawn);
          enemyImpact = null;
        }
      }

      // The round closes only once every living enemy is marked as having acted, and only for a
      // living hero: the blow that killed the hero already ran its death in FigureTakeDamage.
      if (EnemiesAttacked.Count == EnemyList.Count)
      {
        if (Figure_Fight.CurrentHP > 0) ChangeOfTurn();
      }
    }
    else
    {
      // Reached when the state is not the enemy turn or no enemies remain; an empty list has
      // already won the fight in EnemyDeath.
      if (EnemyList.Count != 0) ChangeOfTurn();
    }
  }

  /// <summary>
  /// Damage is base damage plus the attacking-type passive, raised by a percent of the hero's
  /// negative direct-attack enchantment and lowered by the positive one. E.g. Damage 100, passive
  /// 5, negative 10, positive 20 give 100 + 5 + 10 − 20 = 95.
  /// </summary>
  protected void AttackingEnemiesAttack(Enemy enemy, ImpactOfEnemy enemyImpact = null)
  {
    var Enchantments = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToResistDirectAttacksPercent, EnchantmentType.Negative);
    var EnchantmentsNeg = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToResistDirectAttacksPercent, EnchantmentType.Positive);
    float damage = enemy.Damage + PassiveImpacts.PassiveImpactAttackingEnemyType(enemy) + (enemy.Damage / 100 * Enchantments.Value) - (enemy.Damage / 100 * EnchantmentsNeg.Value);
    float totalEnemyDamage = 0;
    // An impact that changes the attack adds its own amount on top of what
    // DamageAndHeal.EntityTakeDamage works out against the hero.
    if (enemyImpact != null && enemyImpact.ItAffectsTheAttack == true) totalEnemyDamage = enemyImpact.ImpactActivateByAffectsTheAttack(enemy, EnemyList, Figure_Fight, Mercenary, FightTextSpawn);
    float totalDamage = DamageAndHeal.EntityTakeDamage(damage, Figure_Fight, FightTextSpawn) + totalEnemyDamage;
    AudioSystem.Instance.PlaySFX(Figure_Fight.SoundEffects.TakeDamage);
    // The enemy's effect may then be applied at its Chance_of_effect, if the hero survives.
    FigureTakeDamage(totalDamage, true, enemy.Attack_Effect_ID, enemy.Chance_of_effect);
    FightAnimations.AttackAnimate(enemy);
    EnemiesAttacked.Add(enemy);
  }

  /// <summary>
  /// Same sequence as the attacking enemy, but with the plain base damage: no passive bonus and no
  /// enchantment adjustment.
  /// </summary>
  protected void ProtectiveEnemiesAttack(Enemy enemy, ImpactOfEnemy enemyImpact = null)
  {
    float totalEnemyDamage = 0;
    if (enemyImpact != null && enemyImpact.ItAffectsTheAttack == true) totalEnemyDamage = enemyImpact.ImpactActivateByAffectsTheAttack(enemy, EnemyList, Figure_Fight, Mercenary, FightTextSpawn);
    float totalDamage = DamageAndHeal.EntityTakeDamage(enemy.Damage, Figure_Fight, FightTextSpawn) + totalEnemyDamage;
    AudioSystem.Instance.PlaySFX(Figure_Fight.SoundEffects.TakeDamage);
    FigureTakeDamage(totalDamage, true, enemy.Attack_Effect_ID, enemy.Chance_of_effect);
    FightAnimations.AttackAnimate(enemy);
    EnemiesAttacked.Add(enemy);
  }

  /// <summary>
  /// Deals no damage; it runs the support passive, plays the healing animation and counts as the
  /// enemy's action.
  /// </summary>
  protected void SupportEnemiesAttack(Enemy enemy)
  {
    PassiveImpacts.PassiveImpactSupportEnemyType();
    FightAnimations.HealingAnimate(enemy);
    EnemiesAttacked.Add(enemy);
  }

  /// <summary>
  /// The counter-attack on the mercenary from the enemy it struck; an enemy that already acted this
  /// round does nothing.
  /// </summary>
  protected virtual void AttackMercenary()
  {
    var enemy = MercenaryEnemyAttacked as Enemy;
    if (EnemiesAttacked.Contains(enemy)) return;

    ImpactOfEnemy enemyImpact = null;

    if (enemy.ImpactsOfEnemy != null && enemy.ImpactsOfEnemy.Length != 0)
    {
      if (OnApplyingToEffect(ChanceToActivateImpactsOfEnemy))
      {
        enemyImpact = enemy.ImpactsOfEnemy[UnityEngine.Random.Range(0, enemy.ImpactsOfEnemy.Length)];
      }
    }

    float totalEnemyDamage = 0;
    if (enemyImpact != null && enemyImpact.ItAffectsTheAttack == true) totalEnemyDamage = enemyImpact.ImpactActivateByAffectsTheAttack(enemy, EnemyList, Figure_Fight, Mercenary, FightTextSpawn);
    // Damage is worked out against the mercenary's stats and applied through MercenaryTakeDamage,
    // which may also apply the enemy's effect.
    float totalDamage = DamageAndHeal.EntityTakeDamage(enemy.Damage, Mercenary, FightTextSpawn) + totalEnemyDamage;
    AudioSystem.Instance.PlaySFX(Mercenary.SoundEffects.TakeDamage);
    MercenaryTakeDamage(totalDamage, true, enemy.Attack_Effect_ID, enemy.Chance_of_effect);
    if (enemyImpact != null && enemyImpact.ItAffectsTheAttack == false) enemyImpact.DefaultImpactActivate(enemy, EnemyList, Figure_Fight, Mercenary, FightTextSpawn);
    FightAnimations.AttackAnimate(enemy);
    EnemiesAttacked.Add(enemy);
  }

  /// <summary>
  /// Skill damage with flat and percent enchantments, e.g. Skill_damage 30, flat +5, percent +100
  /// and flat −2 give 30 + (5 + 30) − 2 = 63.
  /// </summary>
  protected virtual void ActiveSkillSingle()
  {
    Skill_Damage skill = SelectedSkill.CurrentSkill as Skill_Damage;

    var Enchantments = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamage, EnchantmentType.Positive);
    var EnchantmentsPercent = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamagePercent, EnchantmentType.Positive);
    var EnchantmentsNeg = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamage, EnchantmentType.Negative);
    var EnchantmentsNegPercent = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamagePercent, EnchantmentType.Negative);
    float damage = SelectedSkill.Skill_damage + (Enchantments.Value + ((EnchantmentsPercent.Value / 100) * SelectedSkill.Skill_damage)) - (EnchantmentsNeg.Value + ((EnchantmentsNegPercent.Value / 100) * SelectedSkill.Skill_damage));
    // A protective enemy may take the selected enemy's place first; the damage is then worked out
    // against the defence of the one that receives it.
    var AddTargetPassive = PassiveImpacts.PassiveImpactProtectiveEnemyType();
    // The replacement stays in EnemySelected, so a melee mercenary's SelectTargetMercenary will
    // see the protective enemy.
    if (AddTargetPassive != null) EnemySelected[0] = AddTargetPassive;
    float totalDamage = DamageAndHeal.EntityTakeDamageByFigure(damage, SelectedSkill.Skill_WeaponDamage, Figure_Fight, EnemySelected[0], FightTextSpawn);
    AudioSystem.Instance.PlaySFX(EnemySelected[0].SoundEffects.TakeDamage);
    EnemyTakeDamage(EnemySelected[0] as Enemy, totalDamage, true, skill.Effect_ID, skill.Chance_to_effect, skill.EffectStackablelevel, skill.EffectCustomValue, skill.EffectCustomRounds);
    FightAnimations.AttackAnimate(Figure_Fight);
    // The stats popup shows the enemy that took the hit, which may be the protective replacement.
    _popupSingleton.StatsPopup.OnEnterEntity(EnemySelected[0]);
  }

  /// <summary>
  /// Each selected enemy takes the full damage separately; one hit sound plays, from the first
  /// target.
  /// </summary>
  protected virtual void ActiveSkillMultiple()
  {
    Skill_MultipleDamage skill = SelectedSkill.CurrentSkill as Skill_MultipleDamage;

    var Enchantments = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamage, EnchantmentType.Positive);
    var EnchantmentsPercent = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamagePercent, EnchantmentType.Positive);
    var EnchantmentsNeg = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamage, EnchantmentType.Negative);
    var EnchantmentsNegPercent = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamagePercent, EnchantmentType.Negative);
    float damage = SelectedSkill.Skill_damage + (Enchantments.Value + ((EnchantmentsPercent.Value / 100) * SelectedSkill.Skill_damage)) - (EnchantmentsNeg.Value + ((EnchantmentsNegPercent.Value / 100) * SelectedSkill.Skill_damage));
    AudioSystem.Instance.PlaySFX(EnemySelected[0].SoundEffects.TakeDamage);
    // EnemyDeath removes a killed enemy from EnemyList but not from EnemySelected, so this loop
    // keeps its indices while targets die.
    for (int i = 0; i < EnemySelected.Count; i++)
    {
      float totalDamage = DamageAndHeal.EntityTakeDamageByFigure(damage, SelectedSkill.Skill_WeaponDamage, Figure_Fight, EnemySelected[i], FightTextSpawn);
      EnemyTakeDamage(EnemySelected[i] as Enemy, totalDamage, true, skill.Effect_ID, skill.Chance_to_effect, skill.EffectStackablelevel, skill.EffectCustomValue, skill.EffectCustomRounds);
    }
    FightAnimations.AttackAnimate(Figure_Fight);
  }

  /// <summary>
  /// Flat and percent healing are adjusted by their own enchantments and passed separately to
  /// DamageAndHeal.EntityHealing.
  /// </summary>
  protected void ActiveSkillHealing()
  {
    Skill_Healing skill = SelectedSkill.CurrentSkill as Skill_Healing;
    var Enchantments = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToRegenerationSkills, EnchantmentType.Positive);
    var EnchantmentsPercent = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToRegenerationSkillsPercent, EnchantmentType.Positive);
    var EnchantmentsNeg = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToRegenerationSkills, EnchantmentType.Negative);
    var EnchantmentsNegPercent = this.Enchantments.GetEnchantmentByType(EnchantmentsList.ToRegenerationSkillsPercent, EnchantmentType.Negative);
    float heal = SelectedSkill.Skill_healing + Enchantments.Value - EnchantmentsNeg.Value;
    float healPercent = SelectedSkill.Skill_heal_percent + EnchantmentsPercent.Value - EnchantmentsNegPercent.Value;
    // A group heal covers the hero and a living mercenary; otherwise only the entity clicked in
    // Target_Healing_Activate is healed.
    if (skill.IsMultiple)
    {
      HealTarget(Figure_Fight, heal, healPercent, skill);

      if (!Mercenary.IsDead && Mercenary.CurrentHP > 0)
      {
        HealTarget(Mercenary, heal, healPercent, skill);
      }
    }
    else
    {
      HealTarget(_selectedEntityHeal, heal, healPercent, skill);
    }

    FightAnimations.HealingAnimate(Figure_Fight);
  }

  /// <summary>
  /// Adds the rounded heal and clamps HP to the range 0 to MaxHP, e.g. 80 of 100 HP healed by 35
  /// ends at 100. With a healing skill that has an effect, the effect is applied at its chance.
  /// </summary>
  public void HealTarget(EntityFightStats healTarget, float heal, float healPercent, Skill_Healing healingSkill = null)
  {
    float totalHeal = Mathf.Round(DamageAndHeal.EntityHealing(healTarget, FightTextSpawn, heal, healPercent));
    healTarget.CurrentHP += totalHeal;
    healTarget.CurrentHP = Mathf.Clamp(healTarget.CurrentHP, 0, healTarget.MaxHP);
    if (healingSkill)
    {
      if (healingSkill.isEffect == true)
      {
        if (OnApplyingToEffect(healingSkill.Chance_of_effect))
        {
          Applying_an_effect.Apply_effect(healTarget, healingSkill.Effect_ID, healingSkill.EffectStackablelevel, healingSkill.EffectCustomValue, healingSkill.EffectCustomRounds);
        }
      }
    }
  }

  /// <summary>
  /// Stores the chosen target in MercenaryEnemyAttacked, which EnemyTurn later reads for the
  /// counter-attack, and returns the damage without applying it.
  /// </summary>
  protected virtual float MercenaryMeleeAttack(ImpactOfMercenary mercenaryImpact, float mercenaryDamage)
  {
    MercenaryEnemyAttacked = SelectTargetMercenary();
    float totalMercenaryDamage = 0;
    if (mercenaryImpact != null && mercenaryImpact.ItAffectsTheAttack == true) totalMercenaryDamage = mercenaryImpact.ImpactActivateByAffectsTheAttack(this);
    float totalDamage = DamageAndHeal.EntityTakeDamage(mercenaryDamage, MercenaryEnemyAttacked, FightTextSpawn) + totalMercenaryDamage;
    AudioSystem.Instance.PlaySFX(MercenaryEnemyAttacked.SoundEffects.TakeDamage);
    FightAnimations.AttackAnimate(Mercenary);
    return totalDamage;
  }

  /// <summary>
  /// Always targets the last living enemy in EnemyList.
  /// </summary>
  protected virtual float MercenaryRangeAttack(ImpactOfMercenary mercenaryImpact, float mercenaryDamage)
  {
    MercenaryEnemyAttacked = EnemyList[EnemyList.Count - 1];
    float totalMercenaryDamage = 0;
    if (mercenaryImpact != null && mercenaryImpact.ItAffectsTheAttack == true) totalMercenaryDamage = mercenaryImpact.ImpactActivateByAffectsTheAttack(this);
    float totalDamage = DamageAndHeal.EntityTakeDamage(mercenaryDamage, MercenaryEnemyAttacked, FightTextSpawn) + totalMercenaryDamage;
    AudioSystem.Instance.PlaySFX(MercenaryEnemyAttacked.SoundEffects.TakeDamage);
    FightAnimations.AttackAnimate(Mercenary);
    return totalDamage;
  }

  /// <summary>
  /// An enemy at 0 HP or below is ignored, so a further hit on a dead enemy does nothing. HP is
  /// rounded after each hit, e.g. 50 − 12.6 = 37.4 becomes 37.
  /// </summary>
  public void EnemyTakeDamage(Enemy enemy, float damage, bool enableEffect = false, int effectID = 0, int chanceToEffect = 0, int effectStackableLevel = 0, int effectValue = 0, int effectRounds = 0)
  {
    if (enemy.CurrentHP > 0)
    {
      _fightInformation.EnemyTakeDamage.Invoke();

      enemy.CurrentHP -= damage;
      enemy.CurrentHP = Mathf.Round(enemy.CurrentHP);

      // A killing blow skips the effect roll; a surviving enemy gets the effect only if its target
      // type is Enemy or All.
      if (enemy.CurrentHP <= 0)
      {
        EnemyDeath(enemy);
      }
      else if (enableEffect)
      {
        // When enableEffect is set, effectID has to be a valid index into the effects database.
        var effect = Database_place.Instance.Database.Effects_Database.Effects[effectID];
        if ((effect.Target == TargetType.Enemy || effect.Target == TargetType.All) && OnApplyingToEffect(chanceToEffect))
        {
          Applying_an_effect.Apply_effect(enemy, effectID, effectStackableLevel, effectValue, effectRounds);
        }
      }
    }
  }

  /// <summary>
  /// Same flow for the hero; effects aimed at Hero, HeroAndMercenary or All apply, with stack
  /// level, value and rounds passed as 0.
  /// </summary>
  public void FigureTakeDamage(float damage, bool enableEffect = false, int effectID = 0, int chanceToEffect = 0)
  {
    if (Figure_Fight.CurrentHP > 0)
    {
      _fightInformation.FigureTakeDamage.Invoke();

      Figure_Fight.CurrentHP -= damage;
      Figure_Fight.CurrentHP = Mathf.Round(Figure_Fight.CurrentHP);

      if (Figure_Fight.CurrentHP <= 0)
      {
        FigureDeath();
      }
      else if (enableEffect)
      {
        var effect = Database_place.Instance.Database.Effects_Database.Effects[effectID];
        if ((effect.Target == TargetType.Hero || effect.Target == TargetType.HeroAndMercenary || effect.Target == TargetType.All) && OnApplyingToEffect(chanceToEffect))
        {
          Applying_an_effect.Apply_effect(Figure_Fight, effectID, 0, 0, 0);
        }
      }
    }
  }

  /// <summary>
  /// Same flow for the mercenary; a Hero-only effect does not reach it, only HeroAndMercenary or
  /// All.
  /// </summary>
  public void MercenaryTakeDamage(float damage, bool enableEffect = false, int effectID = 0, int chanceToEffect = 0)
  {
    if (Mercenary.CurrentHP > 0)
    {
      _fightInformation.MercenaryTakeDamage.Invoke();

      Mercenary.CurrentHP -= damage;
      Mercenary.CurrentHP = Mathf.Round(Mercenary.CurrentHP);

      if (Mercenary.CurrentHP <= 0)
      {
        MercenaryDeath();
      }
      else if (enableEffect)
      {
        var effect = Database_place.Instance.Database.Effects_Database.Effects[effectID];
        if ((effect.Target == TargetType.HeroAndMercenary || effect.Target == TargetType.All) && OnApplyingToEffect(chanceToEffect))
        {
          Applying_an_effect.Apply_effect(Mercenary, effectID, 0, 0, 0);
        }
      }
    }
  }

  /// <summary>
  /// Ticks an entity's eight effect slots: every occupied slot loses one round, and RemovingEffect
  /// later clears slots whose count is exactly 0.
  /// </summary>
  protected void EffectActivate(EntityFightStats target, Effects[] Effect)
  {
    for (int i = 0; i < 8; i++)
    {
      if (Effect[i] != null)
      {
        target.Round_count_effect[i] -= 1;
        // A single-stroke effect applies once, marked by IsActive; in later ticks it only counts
        // down.
        if (Effect[i].Subtype == EffectSubtype.SingleStroke)
        {
          if (Effect[i].IsActive) continue;
          Effect[i].Effect(target);
          if (Effect[i].DisplayValue)
          {
            FightTextSpawn.Damage_display(Effect[i].Value, target.gameObject, Effect[i].Effect_color);
          }
          Effect[i].IsActive = true;
        }
        else
        {
          // Stackable effects apply the method for their level from 1 to 5; any other level
          // applies nothing.
          if (Effect[i].IsStackable)
          {
            switch (Effect[i].Stackablelevel)
            {
              case 1:
                Effect[i].Effect(target);
                break;
              case 2:
                Effect[i].EffectLevel2(target);
                break;
              case 3:
                Effect[i].EffectLevel3(target);
                break;
              case 4:
                Effect[i].EffectLevel4(target);
                break;
              case 5:
                Effect[i].EffectLevel5(target);
                break;

            }
          }
          else Effect[i].Effect(target);
          // Debuffs show their value as damage text and the rest as healing text; the continue
          // keeps a debuff from showing both.
          if (Effect[i].DisplayValue)
          {
            if (Effect[i].IsStackable)
            {
              int level = Effect[i].Stackablelevel;
              if (Effect[i].Type == EffectType.Debuff)
              {
                // A stackable effect shows the value stored for its current level.
                FightTextSpawn.Damage_display(Effect[i].ValuesByStakable[level], target.gameObject, Effect[i].Effect_color);
                continue;
              }
              FightTextSpawn.Healing_display(Effect[i].ValuesByStakable[level], target.gameObject, Effect[i].Effect_color);
            }
            else
            {
              if (Effect[i].Type == EffectType.Debuff)
              {
                FightTextSpawn.Damage_display(Effect[i].Value, target.gameObject, Effect[i].Effect_color);
                continue;
              }
              FightTextSpawn.Healing_display(Effect[i].Value, target.gameObject, Effect[i].Effect_color);
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Ticks effects on enemies, then the mercenary, then the hero, 0.3 seconds apart, rounding HP
  /// and running deaths after each.
  /// </summary>
  protected virtual IEnumerator EffectActivatesTurn()
  {
    // EnemyDeath removes the enemy from EnemyList during this loop; the loop runs backwards, so no
    // enemy slides into a passed index and every one ticks this round.
    for (int i = EnemyList.Count - 1; i >= 0; i--)
    {
      EffectActivate(EnemyList[i], EnemyList[i].Effects);
      EnemyList[i].CurrentHP = Mathf.Round(EnemyList[i].CurrentHP);
      if (EnemyList[i].CurrentHP <= 0) EnemyDeath(EnemyList[i]);
    }
    yield return new WaitForSeconds(.3f);
    // A dead mercenary's effects are not ticked.
    if (!Mercenary.IsDead && Mercenary.CurrentHP > 0)
    {
      EffectActivate(Mercenary, Mercenary.Effects);
      Mercenary.CurrentHP = Mathf.Round(Mercenary.CurrentHP);
      if (Mercenary.CurrentHP <= 0) MercenaryDeath();
    }
    yield return new WaitForSeconds(.3f);
    EffectActivate(Figure_Fight, Figure_Fight.Effects);
    Figure_Fight.CurrentHP = Mathf.Round(Figure_Fight.CurrentHP);
    if (Figure_Fight.CurrentHP <= 0) FigureDeath();
    yield return new WaitForSeconds(.3f);

    // A won fight or a dead hero has no next round.
    if (_fightInformation.CurrentBattleState != BattleState.FIGHTWON && Figure_Fight.CurrentHP > 0) NextRound();
  }

  /// <summary>
  /// Clears every effect slot whose round count reached exactly 0, on living enemies, the mercenary
  /// and the hero. A single-stroke effect gets EffectAfterTheEnd before its object is destroyed and
  /// the slot emptied.
  /// </summary>
  protected virtual void RemovingEffect()
  {
    for (int ii = 0; ii < 8; ii++)
    {
      for (int i = 0; i < EnemyList.Count; i++)
      {
        if (EnemyList[i].Effects[ii] != null && EnemyList[i].Round_count_effect[ii] == 0)
        {
          if (EnemyList[i].Effects[ii].Subtype == EffectSubtype.SingleStroke)
          {
            EnemyList[i].Effects[ii].EffectAfterTheEnd(EnemyList[i]);
          }
          EnemyList[i].Round_count_effect[ii] = 0;
          Destroy(EnemyList[i].Effects[ii].gameObject);
          EnemyList[i].Effects[ii] = null;
        }
      }
      if (Mercenary.Effects[ii] != null && Mercenary.Round_count_effect[ii] == 0)
      {
        if (Mercenary.Effects[ii].Subtype == EffectSubtype.SingleStroke)
        {
          Mercenary.Effects[ii].EffectAfterTheEnd(Mercenary);
        }
        Mercenary.Round_count_effect[ii] = 0;
        Destroy(Mercenary.Effects[ii].gameObject);
        Mercenary.Effects[ii] = null;
      }
      if (Figure_Fight.Effects[ii] != null && Figure_Fight.Round_count_effect[ii] == 0)
      {
        if (Figure_Fight.Effects[ii].Subtype == EffectSubtype.SingleStroke)
        {
          Figure_Fight.Effects[ii].EffectAfterTheEnd(Figure_Fight);
        }
        Figure_Fight.Round_count_effect[ii] = 0;
        Destroy(Figure_Fight.Effects[ii].gameObject);
        Figure_Fight.Effects[ii] = null;
      }
    }
  }

  /// <summary>
  /// Resets enemy selection flags and the per-round lists before effects tick, so the next round
  /// starts with no targets and no enemy marked as having acted.
  /// </summary>
  protected virtual void ChangeOfTurn()
  {
    for (int i = 0; i < EnemyList.Count; i++)
    {
      EnemyList[i].EnemyIsSelected = false;
    }
    EnemySelected.Clear();
    EnemiesAttacked.Clear();

    StartCoroutine(EffectActivatesTurn());
  }

  /// <summary>
  /// NEXTROUND holds while the round is rebuilt, and FIGURETURN at the end opens input again.
  /// </summary>
  protected virtual void NextRound()
  {
    _fightInformation.CurrentBattleState = BattleState.NEXTROUND;
    // Only uncharged skills regain charge progress.
    foreach (var skill in ActiveSkills)
    {
      if (skill.SkillIsCharged) continue;
      else skill.ChargeSkill.UpdateReadyCharges();
    }

    RoundCount += 1;
    UI_Fight.RoundTextUpdate(RoundCount);
    // Effects are removed after EffectActivatesTurn ticked them, so a slot counted down to 0 this
    // round is cleared here.
    RemovingEffect();
    MercenaryEnemyAttacked = null;
    Skill_Deactivate();
    _popupSingleton.StatsPopup.FigureStatUpdate(Figure_Fight);
    _fightInformation.CurrentBattleState = BattleState.FIGURETURN;
  }

  /// <summary>
  /// Ignored for an uncharged skill or during auto battle. A selected card is dropped first and the
  /// call repeats with the same skill; picking a different skill while one is selected deselects it
  /// and retries, which then takes the first branch because Skill_Deactivate sets SkillIsSelect to
  /// false.
  /// </summary>
  public virtual void Skill_Activate(Skill_Selected ActivatedSkill)
  {
    if (!ActivatedSkill.SkillIsCharged || _fightInformation.AutoBattleIsActive) return;
    if (Figure_Fight.CurrentHP > 0 && _fightInformation.CurrentBattleState == BattleState.FIGURETURN && _fightInformation.SkillIsSelect == false)
    {
      if (_fightInformation.CardIsSelect == true)
      {
        _fightInformation.CardDisable();
        Skill_Activate(ActivatedSkill);
      }
      else
      {
        Skill_ActivatingSetup(ActivatedSkill);

        // Each skill type opens its own way of choosing targets.
        switch (SelectedSkill.CurrentSkill.Skill_type)
        {
          case Skill_types.SkillDamage:
            SelectSingleTargets(); break;
          case Skill_types.SkillMultipleDamage:
            SelectMultipleTargets(); break;
          case Skill_types.SkillHealing:
            SelectHealingTargets(); break;
        }
      }
    }
    else if (_fightInformation.CurrentBattleState == BattleState.FIGURETURN && _fightInformation.SkillIsSelect == true && ActivatedSkill != SelectedSkill)
    {
      Skill_Deactivate();
      Skill_Activate(ActivatedSkill);
    }
  }

  /// <summary>
  /// Clears the selected skill's outline and selection flags; NextRound also calls this each round.
  /// </summary>
  protected void Skill_Deactivate()
  {
    SelectedSkill.ResetColorOutlineSkill();
    SelectedSkill.IsSelected = false;
    _fightInformation.SkillIsSelect = false;
  }

  /// <summary>
  /// Marks the chosen skill and publishes it on the shared fight information. SelectedSkill only
  /// changes when the skill is found in ActiveSkills; damage skills get a red outline, healing
  /// skills a green one, and every other skill is deselected.
  /// </summary>
  protected void Skill_ActivatingSetup(Skill_Selected ActivatedSkill)
  {
    ActivatedSkill.IsSelected = true;
    _fightInformation.SelectedSkill = ActivatedSkill;
    for (int i = 0; i < ActiveSkills.Count; i++)
    {
      if (ActiveSkills[i] == ActivatedSkill)
      {
        SelectedSkill = ActivatedSkill;
        if (ActivatedSkill.CurrentSkill is Skill_Damage)
        {
          SelectedSkill.SetColorOutlineSkill(new Color32(255, 100, 100, 255));
        }
        else if (ActivatedSkill.CurrentSkill is Skill_Healing)
        {
          SelectedSkill.SetColorOutlineSkill(new Color32(45, 219, 45, 255));
        }
      }
      else
      {
        ActiveSkills[i].IsSelected = false;
        ActiveSkills[i].ResetColorOutlineSkill();
      }
    }
  }

  /// <summary>
  /// Makes enemies clickable for a single-target skill. With four enemies the fourth loses its
  /// button and outline and the loop stops at index 3, so only the first three can be picked.
  /// </summary>
  protected virtual void SelectSingleTargets()
  {
    DestroyFriendEntitylyOutline();

    if (EnemyList.Count == 4)
    {
      Destroy(EnemyList[EnemyList.Count - 1].GetComponent<Button>());
      Target_system.DeactivateOutlineEntity(EnemyList[EnemyList.Count - 1]);
    }

    for (int i = 0; i < EnemyList.Count; i++)
    {
      if (EnemyList.Count == 4 && i >= 3) return;
      if (!EnemyList[i].GetComponent<Button>()) EnemyList[i].gameObject.AddComponent<Button>();
      Button button = EnemyList[i].gameObject.GetComponent<Button>();
      Target_system.ActivateOutlineEntity(EnemyList[i], new Color32(206, 47, 54, 255));

      // Each listener reads EnemyList at the captured index when clicked, not when it is added.
      int index = i;
      // Listeners are cleared first so repeated activations do not stack handlers on one button.
      button.onClick.RemoveAllListeners();
      button.onClick.AddListener(() => Target_Attack_Activate(EnemyList[index]));
    }
  }

  /// <summary>
  /// For one or two targets the player clicks enemies as with a single-target skill; for three or
  /// more the first enemies in EnemyList are taken automatically. E.g. Multiple_target 3 with 5
  /// enemies picks the first 3. A value of 0 or less selects nothing.
  /// </summary>
  protected virtual void SelectMultipleTargets()
  {
    Skill_MultipleDamage Skill = SelectedSkill.CurrentSkill as Skill_MultipleDamage;

    DestroyFriendEntitylyOutline();

    if (Skill.Multiple_target <= 2 && Skill.Multiple_target > 0)
    {
      if (EnemyList.Count >= 4)
      {
        Destroy(EnemyList[EnemyList.Count - 1].GetComponent<Button>());
        Target_system.DeactivateOutlineEntity(EnemyList[EnemyList.Count - 1]);
      }

      for (int i = 0; i < EnemyList.Count; i++)
      {
        if (EnemyList.Count == 4 && i >= 3) return;
        if (!EnemyList[i].GetComponent<Button>()) EnemyList[i].gameObject.AddComponent<Button>();
        Button button = EnemyList[i].gameObject.GetComponent<Button>();
        Target_system.ActivateOutlineEntity(EnemyList[i], new Color32(206, 47, 54, 255));

        int index = i;
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(() => Target_Attack_Activate(EnemyList[index]));
      }
    }
    else if (Skill.Multiple_target >= 3)
    {
      // Each call adds one target; the call that reaches the needed count starts FigureTurn.
      if (Skill.Multiple_target >= EnemyList.Count)
      {
        for (int i = 0; i < EnemyList.Count; i++)
        {
          Target_Attack_Activate(EnemyList[i]);
        }
      }
      else
      {
        for (int i = 0; i < Skill.Multiple_target; i++)
        {
          Target_Attack_Activate(EnemyList[i]);
        }
      }
    }
  }

  /// <summary>
  /// Removes enemy buttons. A group heal starts FigureTurn at once; a single heal makes the living
  /// mercenary and the hero clickable.
  /// </summary>
  protected void SelectHealingTargets()
  {
    DestroyEnemyOutline();

    Skill_Healing skill = SelectedSkill.CurrentSkill as Skill_Healing;

    if (skill.IsMultiple)
    {
      _fightInformation.FigureAttackIsActive = true;
      DestroyOutlineEntity();

      StartCoroutine("FigureTurn");
    }
    else
    {
      if (!Mercenary.IsDead && Mercenary.CurrentHP > 0)
      {
        SelectHealingTarget(Mercenary);
      }
      SelectHealingTarget(Figure_Fight);
    }
  }

  /// <summary>
  /// Replaces the entity's click handler with one that heals this target.
  /// </summary>
  protected void SelectHealingTarget(EntityFightStats target)
  {
    if (!target.GetComponent<Button>()) target.gameObject.AddComponent<Button>();
    Button button = target.GetComponent<Button>();
    button.onClick.RemoveAllListeners();
    button.onClick.AddListener(() => Target_Healing_Activate(target));

    Target_system.ActivateOutlineEntity(target, new Color32(30, 209, 40, 255));
  }

  /// <summary>
  /// Starts the hero's action by name with whatever SelectedSkill and targets are set.
  /// </summary>
  public void StartFigureTurn() => StartCoroutine("FigureTurn");

  /// <summary>
  /// An enemy already flagged this round is ignored, so it cannot be picked twice; ChangeOfTurn
  /// resets the flags.
  /// </summary>
  public virtual void Target_Attack_Activate(Enemy Target)
  {
    if (Target.EnemyIsSelected) return;
    Target.EnemyIsSelected = true;
    _fightInformation.FigureAttackIsActive = true;
    // A single-target skill starts its action on the first click.
    if (SelectedSkill.CurrentSkill.Skill_type == Skill_types.SkillDamage)
    {
      EnemySelected.Add(Target_system.ActivateAttackOutline(Target));
      StartCoroutine("FigureTurn");
    }
    else if (SelectedSkill.CurrentSkill.Skill_type == Skill_types.SkillMultipleDamage)
    {

      Skill_MultipleDamage skill = SelectedSkill.CurrentSkill as Skill_MultipleDamage;

      if (EnemySelected.Contains(Target)) return;
      else EnemySelected.Add(Target_system.ActivateAttackOutline(Target));

      // The needed count is Multiple_target, or every enemy when there are fewer, e.g.
      // Multiple_target 2 with one enemy starts after one click. Until then the method returns
      // with the outlines still shown.
      if (!(skill.Multiple_target > EnemyList.Count))
      {
        if (EnemySelected.Count == skill.Multiple_target)
        {
          StartCoroutine("FigureTurn");
        }
        else return;
      }
      else
      {
        if (EnemySelected.Count == EnemyList.Count)
        {
          StartCoroutine("FigureTurn");
        }
        else return;
      }
    }

    DestroyOutlineEntity();
  }

  /// <summary>
  /// Stores the outlined target for ActiveSkillHealing and starts the hero's action.
  /// </summary>
  public void Target_Healing_Activate(EntityFightStats Target)
  {
    _selectedEntityHeal = Target_system.ActivateHealingOutline(Target);
    _fightInformation.FigureAttackIsActive = true;
    DestroyOutlineEntity();

    StartCoroutine("FigureTurn");
  }

  /// <summary>
  /// Plays the death sound, removes the enemy from EnemyList, marks it dead and hides it 0.3
  /// seconds later. Removing the last enemy calls FightWin at once.
  /// </summary>
  public virtual void EnemyDeath(Enemy enemy)
  {
    AudioSystem.Instance.PlaySFX(enemy.SoundEffects.Death);
    EnemyList.Remove(enemy);
    enemy.IsDead = true;
    StartCoroutine(EnemyDeathAnimation(enemy));

    if (EnemyList.Count == 0) FightWin();
  }

  protected IEnumerator EnemyDeathAnimation(Enemy enemy)
  {
    yield return new WaitForSeconds(0.3f);
    enemy.gameObject.SetActive(false);
  }

  public void FigureDeath()
  {
    FightWinAndDeath.FigureDeath();
  }

  /// <summary>
  /// Marks the mercenary dead and hides it at once. It stays in Figure.Mercenary_list, so later
  /// rounds still enter MercenaryTurn, which then passes straight to the enemies.
  /// </summary>
  public void MercenaryDeath()
  {
    Mercenary.IsDead = true;
    AudioSystem.Instance.PlaySFX(Mercenary.SoundEffects.Death);
    Mercenary.gameObject.SetActive(false);
  }


  /// <summary>
  /// Removes click buttons and outlines from all living enemies, and from the mercenary and the
  /// hero when they have a button.
  /// </summary>
  public virtual void DestroyOutlineEntity()
  {
    foreach (var target in EnemyList)
    {
      Destroy(target.GetComponent<Button>());
      Target_system.DeactivateOutlineEntity(target);
    }

    if (Mercenary.GetComponent<Button>() != null)
    {
      Destroy(Mercenary.GetComponent<Button>());
      Target_system.DeactivateOutlineEntity(Mercenary);
    }

    if (Figure_Fight.GetComponent<Button>() != null)
    {
      Destroy(Figure_Fight.GetComponent<Button>());
      Target_system.DeactivateOutlineEntity(Figure_Fight);
    }
  }

  /// <summary>
  /// Only the enemy half, used when a healing skill makes allies the targets.
  /// </summary>
  protected virtual void DestroyEnemyOutline()
  {
    foreach (var target in EnemyList)
    {
      Destroy(target.GetComponent<Button>());
      Target_system.DeactivateOutlineEntity(target);
    }
  }

  /// <summary>
  /// Only the ally half, used when a damage skill makes enemies the targets.
  /// </summary>
  public void DestroyFriendEntitylyOutline()
  {
    if (Mercenary.GetComponent<Button>() != null)
    {
      Destroy(Mercenary.GetComponent<Button>());
      Target_system.DeactivateOutlineEntity(Mercenary);
    }

    if (Figure_Fight.GetComponent<Button>() != null)
    {
      Destroy(Figure_Fight.GetComponent<Button>());
      Target_system.DeactivateOutlineEntity(Figure_Fight);
    }
  }


  /// <summary>
  /// With a Card_Dropout assigned the win goes through EventHeroWin with it and its transform;
  /// otherwise through BiomeHeroWin.
  /// </summary>
  protected void FightWin()
  {
    if (Card_Dropout != null) FightWinAndDeath.EventHeroWin(Card_Dropout, Card_Dropout.transform);
    else FightWinAndDeath.BiomeHeroWin();
  }
}
