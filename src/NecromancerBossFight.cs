/*
 * Runs a boss fight in which the boss stands with a row of minions. When a hero skill is
 * activated, the boss and the selectable minions get click buttons and outlines. Each click goes
 * through Target_Attack_Activate into EnemySelected and starts FigureTurn once enough targets are
 * chosen. The BossIsSelected and EnemyIsSelected flags keep the boss and minions from being mixed
 * in one turn until NextRound clears them, and the damage overrides hit whatever EnemySelected
 * holds. MercenaryTurn attacks and then hands over to EnemyTurn, where the boss, a minion struck
 * by the mercenary and then the other minions attack before ChangeOfTurn; BossDeath kills every
 * minion and wins the fight.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class NecromancerBossFight : BossFight_system
{
    /// <summary>
    /// Set once the boss is chosen; from then until NextRound, minion clicks are ignored.
    /// </summary>
    protected bool BossIsSelected;
    /// <summary>
    /// Set once a minion is chosen; from then until NextRound, boss clicks are ignored, so the boss
    /// never joins minions in EnemySelected.
    /// </summary>
    protected bool EnemyIsSelected;

    /// <summary>
    /// Mercenary follows the hero's target: the boss if the hero chose it, a random one of several
    /// chosen minions, or a random minion if nothing is chosen; the boss once no minion is left.
    /// </summary>
    protected EnemiesEntity SelectTargetMercenary()
    {
        if (EnemyList.Count == 0) return Boss;
        if (EnemySelected.Count == 0) return EnemyList[UnityEngine.Random.Range(0, EnemyList.Count)];

        // Because of those two flags the boss is only ever in EnemySelected alone, so checking the
        // first entry is enough.
        if(EnemySelected[0] is Boss) return Boss;
        
        if (EnemySelected.Count > 1) return EnemySelected[UnityEngine.Random.Range(0, EnemySelected.Count)];
        
        return EnemySelected[0];
    }

    protected override IEnumerator MercenaryTurn()
    {
        // A mercenary at zero health, a dead one, or a call outside the mercenary's turn skips
        // straight to the enemy turn.
        if (_fightInformation.CurrentBattleState == BattleState.MERCENARYTURN && Mercenary.CurrentHP != 0 &&
            !Mercenary.IsDead)
        {
            yield return new WaitForSeconds(0.4f);
            // Example: Damage 10 with a positive enchantment of 3 and a negative one of 1 gives
            // 12.
            float mercenaryDamage =
                Mercenary.Damage +
                Enchantments.GetEnchantmentByType(EnchantmentsList.MercenaryDamage, EnchantmentType.Positive).Value -
                Enchantments.GetEnchantmentByType(EnchantmentsList.MercenaryDamage, EnchantmentType.Negative).Value;
            
            ImpactOfMercenary mercenaryImpact = null;
            if (Mercenary.ImpactOfMercenaries != null)
            {
                // An impact is drawn only when the mercenary has some and the chance roll passes;
                // one is then picked at random, the integer Range excluding its upper bound.
                if (Mercenary.ImpactOfMercenaries.Length != 0 && OnApplyingToEffect(ChanceToActivateImpactsOfMercenaries))
                {
                    mercenaryImpact =
                        Mercenary.ImpactOfMercenaries[
                            Random.Range(0, Mercenary.ImpactOfMercenaries.Length)];
                }
            }

            if (Mercenary.Attack_type == Mercenary_attack_type.Melee)
            {
                MercenaryMeleeAttack(mercenaryImpact, mercenaryDamage);
            }
            else if (Mercenary.Attack_type == Mercenary_attack_type.Range)
            {
                MercenaryRangeAttack(mercenaryImpact, mercenaryDamage);
            }

            // Impacts that do not change the attack take effect after it, on this fight.
            if (mercenaryImpact != null && !mercenaryImpact.ItAffectsTheAttack)
                mercenaryImpact.DefaultImpactActivate(this);
            yield return new WaitForSeconds(0.4f);
            _fightInformation.CurrentBattleState = BattleState.ENEMYTURN;
            StartCoroutine(nameof(EnemyTurn));
        }
        else
        {
            _fightInformation.CurrentBattleState = BattleState.ENEMYTURN;
            StartCoroutine(nameof(EnemyTurn));
        }
    }

    protected override float MercenaryMeleeAttack(ImpactOfMercenary mercenaryImpact, float mercenaryDamage)
    {
        // The chosen target is kept in MercenaryEnemyAttacked for the enemy turn's retaliation
        // check.
        MercenaryEnemyAttacked = SelectTargetMercenary();
        float impactAffectDamage = 0;
        if (mercenaryImpact != null)
        {
            if (mercenaryImpact.ItAffectsTheAttack)
                impactAffectDamage = mercenaryImpact.ImpactActivateByAffectsTheAttack(this);
        }

        float dealDamage = DamageAndHeal.EntityTakeDamage(mercenaryDamage, MercenaryEnemyAttacked, FightTextSpawn) +
                           impactAffectDamage;

        // Only the applied damage is clamped to 0–10000, while the unclamped sum is returned; for
        // example, a sum of -5 applies 0 and returns -5.
        if (MercenaryEnemyAttacked is Enemy enemy) EnemyTakeDamage(enemy, Mathf.Clamp(dealDamage, 0, 10000));
        else BossTakeDamage(Mathf.Clamp(dealDamage, 0, 10000));

        return dealDamage;
    }

    protected override float MercenaryRangeAttack(ImpactOfMercenary mercenaryImpact, float mercenaryDamage)
    {
        if (EnemyList.Count > 0)
        {
            // The ranged attack ignores the hero's choice and hits the last minion in the list, or
            // the boss once no minion is left.
            MercenaryEnemyAttacked = EnemyList[EnemyList.Count - 1];
        }
        else
        {
            MercenaryEnemyAttacked = Boss;
        }

        float impactAffectDamage = 0;
        if (mercenaryImpact != null)
        {
            if (mercenaryImpact.ItAffectsTheAttack)
                impactAffectDamage = mercenaryImpact.ImpactActivateByAffectsTheAttack(this);
        }

        float dealDamage = DamageAndHeal.EntityTakeDamage(mercenaryDamage, MercenaryEnemyAttacked, FightTextSpawn) +
                           impactAffectDamage;

        // Unlike the melee attack, this damage is passed on without clamping.
        if (MercenaryEnemyAttacked is Enemy enemy) EnemyTakeDamage(enemy, dealDamage);
        else BossTakeDamage(dealDamage);

        return dealDamage;
    }

    protected override void ActiveSkillSingle()
    {
        // Nothing is dealt if the first chosen target has no health left.
        if (EnemySelected[0].CurrentHP > 0)
        {
            var skill = SelectedSkill.CurrentSkill as Skill_Damage;

            // Flat enchantments are added as they are, and percentage ones are taken of the skill
            // asset's damage, both on top of the selected button's damage. Example: 20 with +5
            // flat and +10% gives 20 + 5 + 2 = 27, and a negative pair of 2 flat and 5% then takes
            // away 3 for 24.
            float damage = SelectedSkill.Skill_damage +
                           (Enchantments
                                .GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamage, EnchantmentType.Positive)
                                .Value +
                            Enchantments
                                .GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamagePercent,
                                    EnchantmentType.Positive).Value / 100 * skill.Skill_damage) -
                           (Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamage,
                                EnchantmentType.Negative).Value +
                            Enchantments.GetEnchantmentByType(EnchantmentsList.ToSingleSkillDamagePercent,
                                EnchantmentType.Negative).Value / 100 *
                            skill.Skill_damage);

            // A protective minion, if any, takes the hit instead of the chosen minion, and the damage
            // is worked out against its defence; the boss cannot be redirected.
            Enemy protectiveEnemy = EnemySelected[0] is Enemy ? PassiveImpacts.PassiveImpactProtectiveEnemyType() : null;
            if (protectiveEnemy != null) EnemySelected[0] = protectiveEnemy;

            // The final figure is worked out against the target by DamageAndHeal, using the
            // selected skill's weapon damage.
            float setDamage = DamageAndHeal.EntityTakeDamageByFigure(damage, SelectedSkill.Skill_WeaponDamage,
                Figure_Fight, EnemySelected[0], FightTextSpawn);

            if (EnemySelected[0] is Enemy enemy)
            {
                EnemyTakeDamage(enemy,
                    setDamage,
                    true, skill.Effect_ID, skill.Chance_to_effect,
                    0, 0, 0);
            }
            else
            {
                BossTakeDamage(setDamage, true, skill.Effect_ID, skill.Chance_to_effect);
            }

            // The stats popup is refreshed for the entity that was actually hit.
            _popupSingleton.StatsPopup.OnEnterEntity(EnemySelected[0]);
        }
    }

    protected override void ActiveSkillMultiple()
    {
        var skill = SelectedSkill.CurrentSkill as Skill_MultipleDamage;

        // Same formula as the single-target skill, with the multiple-target enchantments, worked
        // out once for all targets.
        float damage = SelectedSkill.Skill_damage +
                       (Enchantments
                            .GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamage, EnchantmentType.Positive).Value +
                        Enchantments.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamagePercent,
                            EnchantmentType.Positive).Value / 100 * skill.Skill_damage) -
                       (Enchantments.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamage,
                            EnchantmentType.Negative).Value +
                        Enchantments.GetEnchantmentByType(EnchantmentsList.ToMultipleSkillDamagePercent,
                            EnchantmentType.Negative).Value / 100 *
                        skill.Skill_damage);

        // Each chosen target that still has health is hit separately; no protective minion
        // redirects these hits.
        for (int i = 0; i < EnemySelected.Count; i++)
        {
            if (EnemySelected[i].CurrentHP > 0)
            {
                float setDamage = DamageAndHeal.EntityTakeDamageByFigure(damage, SelectedSkill.Skill_WeaponDamage,
                    Figure_Fight, EnemySelected[i], FightTextSpawn);
                if (EnemySelected[i] is Enemy)
                {
                    EnemyTakeDamage(EnemySelected[i] as Enemy, setDamage, true,
                        skill.Effect_ID, skill.Chance_to_effect, 0, 0, 0);
                }
                else
                {
                    BossTakeDamage(setDamage, true, skill.Effect_ID, skill.Chance_to_effect);
                }
            }
        }
    }

    protected override IEnumerator EnemyTurn()
    {
        // A dead boss has already won the fight in BossDeath, whichever minions remain.
        if (_fightInformation.CurrentBattleState == BattleState.ENEMYTURN && !Boss.IsDead)
        {
            yield return new WaitForSeconds(.5f);

            if (!Boss.IsDead) BossAttack();

            yield return new WaitForSeconds(.5f);

            // Deaths caused by the boss's attack are resolved before the minions act.
            if (Mercenary.CurrentHP <= 0) MercenaryDeath();
            if (Figure_Fight.CurrentHP <= 0) FigureDeath();

            if (EnemyList.Count != 0)
            {
                // A minion the mercenary struck strikes back first if it still lives and a
                // mercenary is present; AttackMercenary marks it as attacked, so the loop below
                // skips it.
                if (Figure.Mercenary_list.Count != 0 && MercenaryEnemyAttacked is Enemy &&
                    MercenaryEnemyAttacked != null && MercenaryEnemyAttacked.CurrentHP != 0 &&
                    !MercenaryEnemyAttacked.IsDead)
                {
                    AttackMercenary();
                    yield return new WaitForSeconds(.5f);
                }

                yield return new WaitForSeconds(.5f);

                for (int i = 0; i < EnemyList.Count; i++)
                {
                    if (EnemiesAttacked.Contains(EnemyList[i])) continue;

                    // With exactly four minions the fourth attacks only when it is ranged,
                    // matching the target buttons that leave it out; otherwise it is marked as
                    // attacked and the loop ends.
                    if (i == 3 && EnemyList.Count == 4 && EnemyList[i].Spawn_enemy_type != EnemyAttackType.Range)
                    {
                        EnemiesAttacked.Add(EnemyList[i]);
                        break;
                    }

                    ImpactOfEnemy enemyImpact = null;

                    yield return new WaitForSeconds(.5f);
                    if (EnemyList[i].ImpactsOfEnemy != null)
                    {
                        if (EnemyList[i].ImpactsOfEnemy.Length != 0 && OnApplyingToEffect(ChanceToActivateImpactsOfEnemy))
                        {
                            enemyImpact = EnemyList[i].ImpactsOfEnemy[
                                Random.Range(0, EnemyList[i].ImpactsOfEnemy.Length)];
                        }
                    }

                    CurrentAttackingEnemy = EnemyList[i];

                    // Support minions get no impact passed to their action, though an impact that
                    // does not change the attack still applies afterwards.
                    switch (EnemyList[i].EnemyType)
                    {
                        case EnemyType.Attacking:
                            AttackingEnemiesAttack(EnemyList[i], enemyImpact);
                            break;
                        case EnemyType.Protective:
                            ProtectiveEnemiesAttack(EnemyList[i], enemyImpact);
                            break;
                        case EnemyType.Support:
                            SupportEnemiesAttack(EnemyList[i]);
                            break;
                    }

                    if (enemyImpact != null && !enemyImpact.ItAffectsTheAttack)
                        enemyImpact.DefaultImpactActivate(EnemyList[i], EnemyList, Figure_Fight, Mercenary,
                            FightTextSpawn);
                    enemyImpact = null;
                }

                // A killing blow already ran the hero's death in FigureTakeDamage.
                if (EnemiesAttacked.Count == EnemyList.Count)
                {
                    yield return null;
                }
            }

            ChangeOfTurn();
        }
        else
        {
            // Outside the enemy turn, the turn still changes as long as the boss lives.
            if (!Boss.IsDead) ChangeOfTurn();
        }
    }

    /// <summary>
    /// Expects MercenaryEnemyAttacked to be a living minion, as EnemyTurn checks before calling.
    /// </summary>
    protected override void AttackMercenary()
    {
        ImpactOfEnemy enemyImpact = null;
        var enemy = MercenaryEnemyAttacked as Enemy;
        if (enemy.ImpactsOfEnemy != null)
        {
            if (enemy.ImpactsOfEnemy.Length != 0 && OnApplyingToEffect(ChanceToActivateImpactsOfEnemy))
            {
                enemyImpact = enemy.ImpactsOfEnemy[
                    Random.Range(0, enemy.ImpactsOfEnemy.Length)];
            }
        }

        float impactAffectDamage = 0;
        if (enemyImpact != null)
        {
            if (enemyImpact.ItAffectsTheAttack)
                impactAffectDamage = enemyImpact.ImpactActivateByAffectsTheAttack(enemy, EnemyList, Figure_Fight,
                    Mercenary, FightTextSpawn);
        }

        // The minion's base damage is worked out against the mercenary, and any attack-changing
        // impact adds to it.
        float dealDamage = DamageAndHeal.EntityTakeDamage(MercenaryEnemyAttacked.Damage, Mercenary, FightTextSpawn) +
                           impactAffectDamage;

        MercenaryTakeDamage(dealDamage, true, enemy.Attack_Effect_ID, enemy.Chance_of_effect);
        
        _popupSingleton.StatsPopup.OnEnterEntity(Mercenary);

        if (enemyImpact != null && !enemyImpact.ItAffectsTheAttack)
            enemyImpact.DefaultImpactActivate(enemy, EnemyList, Figure_Fight, Mercenary, FightTextSpawn);

        // Marked so the minion does not attack a second time in this turn's loop.
        EnemiesAttacked.Add(enemy);
    }

    public override void Skill_Activate(Skill_Selected ActivatedSkill)
    {
        // A skill that is not charged cannot be activated.
        if(!ActivatedSkill.SkillIsCharged) return;

        if (Figure_Fight.CurrentHP > 0 && _fightInformation.CurrentBattleState == BattleState.FIGURETURN && !_fightInformation.SkillIsSelect)
        {
            // A selected card is put away first and the activation is retried.
            if (_fightInformation.CardIsSelect)
            {
                _fightInformation.CardDisable();
                Skill_Activate(ActivatedSkill);
            }
            else
            {
                Skill_ActivatingSetup(ActivatedSkill);

                switch (SelectedSkill.CurrentSkill.Skill_type)
                {
                    case Skill_types.SkillDamage:
                        SelectSingleTargets();
                        break;
                    case Skill_types.SkillMultipleDamage:
                        SelectMultipleTargets();
                        break;
                    case Skill_types.SkillHealing:
                        SelectHealingTargets();
                        break;
                }
            }
        }
        else if (_fightInformation.CurrentBattleState == BattleState.FIGURETURN && _fightInformation.SkillIsSelect && SelectedSkill != ActivatedSkill)
        {
            // Clicking a different skill while one is selected swaps it; clicking the selected
            // skill again does nothing.
            Skill_Deactivate();
            Skill_Activate(ActivatedSkill);
        }
    }

    protected override void SelectSingleTargets()
    {
        DestroyFriendEntitylyOutline();

        // A Button is added on first use, and old listeners are cleared so repeated selections do
        // not stack clicks.
        if (!Boss.GetComponent<Button>()) Boss.gameObject.AddComponent<Button>();
        var button = Boss.GetComponent<Button>();
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(() => Target_Attack_Activate(Boss));
        Target_system.ActivateOutlineEntity(Boss, new Color32(206, 47, 54, 255));
        if (EnemyList.Count > 0)
        {
            // With exactly four minions the fourth loses its button and outline and the loop stops
            // before it, so only the first three can be chosen.
            if (EnemyList.Count >= 4)
            {
                Destroy(EnemyList[EnemyList.Count - 1].GetComponent<Button>());
                Target_system.DeactivateOutlineEntity(EnemyList[EnemyList.Count - 1]);
            }

            for (int i = 0; i < EnemyList.Count; i++)
            {
                if (EnemyList.Count == 4 && i >= 3) break;

                if (!EnemyList[i].GetComponent<Button>()) EnemyList[i].gameObject.AddComponent<Button>();
                var enemyButton = EnemyList[i].GetComponent<Button>();
                Target_system.ActivateOutlineEntity(EnemyList[i], new Color32(206, 47, 54, 255));
                // The loop variable is copied because every closure would otherwise share it and
                // see its final value; the index is looked up in EnemyList only when the button is
                // clicked.
                int EnemyTarget = i;
                enemyButton.onClick.RemoveAllListeners();
                enemyButton.onClick.AddListener(() => Target_Attack_Activate(EnemyList[EnemyTarget]));
            }
        }
    }

    protected override void SelectMultipleTargets()
    {
        DestroyFriendEntitylyOutline();

        if (!Boss.GetComponent<Button>()) Boss.gameObject.AddComponent<Button>();
        var button = Boss.GetComponent<Button>();
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(() => Target_Attack_Activate(Boss));
        Target_system.ActivateOutlineEntity(Boss, new Color32(206, 47, 54, 255));

        if (EnemyList.Count > 0)
        {
            var skill = SelectedSkill.CurrentSkill as Skill_MultipleDamage;

            // Skills with one or two targets let the player click minions as for a single target;
            // a Multiple_target of zero or less leaves only the boss clickable.
            if (skill.Multiple_target <= 2 && skill.Multiple_target > 0)
            {
                if (EnemyList.Count >= 4)
                {
                    Destroy(EnemyList[EnemyList.Count - 1].GetComponent<Button>());
                    Target_system.DeactivateOutlineEntity(EnemyList[EnemyList.Count - 1]);
                }

                for (int i = 0; i < EnemyList.Count; i++)
                {
                    if (EnemyList.Count == 4 && i >= 3) break;

                    if (!EnemyList[i].GetComponent<Button>()) EnemyList[i].gameObject.AddComponent<Button>();
                    var enemyButton = EnemyList[i].gameObject.GetComponent<Button>();
                    Target_system.ActivateOutlineEntity(EnemyList[i], new Color32(206, 47, 54, 255));
                    int EnemyTarget = i;
                    enemyButton.onClick.RemoveAllListeners();
                    enemyButton.onClick.AddListener(() => Target_Attack_Activate(EnemyList[EnemyTarget]));
                }
            }
            else if (skill.Multiple_target >= 3)
            {
                // With three or more targets, the first min(Multiple_target, minion count) minions
                // are chosen at once; four targets against two minions chooses both, and the
                // second choice starts the turn.
                if (skill.Multiple_target >= EnemyList.Count)
                {
                    for (int i = 0; i < EnemyList.Count; i++)
                    {
                        Target_Attack_Activate(EnemyList[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < skill.Multiple_target; i++)
                    {
                        Target_Attack_Activate(EnemyList[i]);
                    }
                }
            }
        }
    }

    protected void Target_Attack_Activate(EntityFightStats Target)
    {
        // The boss is accepted only if no minion was chosen this turn and it is not already
        // marked; a minion is accepted only if the boss was not chosen and the minion is not
        // already marked.
        if (Target is Boss && !EnemyIsSelected)
        {
            Boss boss = Target as Boss;
            if (boss.EnemyIsSelected) return;

            TargetBossActivate(boss);
        }
        else if (Target is Enemy && !BossIsSelected)
        {
            Enemy enemy = Target as Enemy;
            if (enemy.EnemyIsSelected) return;

            TargetEnemyActivate(enemy);
        }
    }

    protected void TargetEnemyActivate(Enemy Target)
    {
        EnemyIsSelected = true;

        // A single-target skill starts the hero's turn on the first minion chosen.
        if (SelectedSkill.CurrentSkill.Skill_type == Skill_types.SkillDamage)
        {
            _fightInformation.AttackIsComplete = true;
            EnemySelected.Add(Target_system.ActivateAttackOutline(Target));
            StartCoroutine(nameof(FigureTurn));
        }
        else if (SelectedSkill.CurrentSkill.Skill_type == Skill_types.SkillMultipleDamage)
        {
            var skill = SelectedSkill.CurrentSkill as Skill_MultipleDamage;
            // Clicking a minion that is already chosen adds nothing.
            if (EnemySelected.Contains(Target)) return;

            EnemySelected.Add(Target_system.ActivateAttackOutline(Target));

            // The turn starts once the chosen count reaches Multiple_target, or covers every
            // minion when there are fewer; for example, two targets among three minions starts on
            // the second click.
            if (skill.Multiple_target <= EnemyList.Count)
            {
                if (EnemySelected.Count == skill.Multiple_target) StartCoroutine(nameof(FigureTurn));
                else return;
            }
            else if (skill.Multiple_target > EnemyList.Count)
            {
                if (EnemySelected.Count == EnemyList.Count) StartCoroutine(nameof(FigureTurn));
                else return;
            }
        }
    }

    /// <summary>
    /// Choosing the boss starts the hero's turn at once, whatever the skill, so a multiple-target
    /// skill hits only the boss.
    /// </summary>
    protected void TargetBossActivate(Boss Target)
    {
        BossIsSelected = true;
        _fightInformation.AttackIsComplete = true;
        Target.EnemyIsSelected = true;
        EnemySelected.Add(Target);
        StartCoroutine(nameof(FigureTurn));
    }

    public override void EnemyDeath(Enemy enemy)
    {
        AudioSystem.Instance.PlaySFX(enemy.SoundEffects.Death);

        // Removing it from EnemyList takes it out of the turn loop, the target buttons and the
        // mercenary's choices; indexes held by target buttons then refer to the shortened list.
        EnemyList.Remove(enemy);

        enemy.IsDead = true;
        
        StartCoroutine(EnemyDeathAnimation(enemy));
    }

    public override void BossDeath()
    {
        // Marked dead first, so EnemyTurn does nothing further.
        Boss.IsDead = true;
        AudioSystem.Instance.PlaySFX(Boss.SoundEffects.Death);
        // Every minion in the fixed array that still lives is killed with the boss.
        for (int i = 0; i < Enemies.Length; i++)
        {
            // The IsDead check keeps minions already handled by EnemyDeath from being removed and
            // animated twice.
            if (!Enemies[i].IsDead) EnemyDeath(Enemies[i]);
        }

        StartCoroutine(BossDeathAnimation(Boss));
        FightWin();
    }

    protected override void NextRound()
    {
        base.NextRound();
        // Clearing the flags and the mercenary's target lets the next turn choose freely, and no
        // minion strikes back for an earlier hit.
        BossIsSelected = false;
        EnemyIsSelected = false;
        MercenaryEnemyAttacked = null;
    }
}
