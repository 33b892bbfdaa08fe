using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;

public class Fight_system_eventwave : Fight_system
{
    [SerializeField] private int Number_of_wave = 2;

    protected bool TheWaveIncreased = false;
    public int WaveCount { get; private set; }


    void Start()
    {
        base.Start();
        WaveCount = 1;

        UI_Fight.WaveTextUpdate(WaveCount, Number_of_wave);
    }


    /// <summary>
    /// Right after the hero's attack clears a wave, its turn switch is swallowed so the new wave's
    /// round is not skipped.
    /// </summary>
    protected override void ChangeTurn()
    {
        if (TheWaveIncreased)
        {
            TheWaveIncreased = false;
            return;
        }
        _fightInformation.FigureAttackIsActive = false;
        DestroyOutlineEntity();

        // Assumes a skill was selected this turn; SelectedSkill is dereferenced with no check.
        SelectedSkill.ChargeSkill.RemoveTheCharge();
        if (SelectedSkill.transform.GetChild(0).GetComponent<Outline>() != null)
            Destroy(SelectedSkill.transform.GetChild(0).GetComponent<Outline>());

        // As in the base, dead enemies leave the selection before the mercenary picks its target.
        for (int i = EnemySelected.Count - 1; i >= 0; i--)
        {
            if (EnemySelected[i].IsDead) EnemySelected.Remove(EnemySelected[i]);
        }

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

        for (int i = 0; i < EnemyList.Count; i++)
        {
            EnemyList[i].EnemyIsSelected = false;
        }
    }
    protected override IEnumerator EnemyTurn()
    {
        if (_fightInformation.CurrentBattleState == BattleState.ENEMYTURN
            && EnemyList.Count != 0)
        {
            yield return new WaitForSeconds(0.5f);

            Enemy enemyAttackMercenary = MercenaryEnemyAttacked as Enemy;
            // The enemy engaged with the mercenary strikes first, and only if it is alive and not
            // a support type.
            if (Figure.Mercenary_list.Count != 0 && enemyAttackMercenary != null
                && enemyAttackMercenary.EnemyType != EnemyType.Support
                && enemyAttackMercenary.CurrentHP != 0
                && !enemyAttackMercenary.IsDead)
            {
                AttackMercenary();
                yield return new WaitForSeconds(0.5f);
            }

            for (int i = 0; i < EnemyList.Count; i++)
            {
                // Enemies that already attacked this turn are skipped, so the coroutine can resume
                // without repeat attacks.
                if (EnemiesAttacked.Contains(EnemyList[i])) continue;

                //Костыль для обхода проблемы. Баг - противники атакуют одновременно. Три атакуют, одна ждёт. Противник который ждёт, атакует как будто атакует последним - абсолютно правильно
                if (i == 3 && EnemyList.Count == 4 && EnemyList[i].Spawn_enemy_type != EnemyAttackType.Range)
                {
                    EnemiesAttacked.Add(EnemyList[i]);
                    break;
                }

                ImpactOfEnemy enemyImpact = null;
                yield return new WaitForSeconds(0.5f);
                if (EnemyList[i].ImpactsOfEnemy != null && EnemyList[i].ImpactsOfEnemy.Length != 0
                    && OnApplyingToEffect(ChanceToActivateImpactsOfEnemy)) //Шанс активации эффекта
                {
                    enemyImpact = EnemyList[i].ImpactsOfEnemy[Random.Range(0, EnemyList[i].ImpactsOfEnemy.Length)];
                }

                switch (EnemyList[i].EnemyType)
                {
                    case EnemyType.Attacking: AttackingEnemiesAttack(EnemyList[i], enemyImpact); break;
                    case EnemyType.Protective: ProtectiveEnemiesAttack(EnemyList[i], enemyImpact); break;
                    case EnemyType.Support: SupportEnemiesAttack(EnemyList[i]); break;
                }

                if (enemyImpact != null && !enemyImpact.ItAffectsTheAttack) enemyImpact.DefaultImpactActivate(EnemyList[i],
                EnemyList, Figure_Fight, Mercenary, FightTextSpawn);
                
                enemyImpact = null;
            }
            // Effect ticking starts only after every listed enemy has acted, and only for a living
            // hero (a killing blow ran the death in FigureTakeDamage); otherwise nothing further
            // happens here.
            if (EnemiesAttacked.Count == EnemyList.Count)
            {
                if (Figure_Fight.CurrentHP > 0) ChangeOfTurn();
            }
        }
        // As in the base, a round with no enemy left still ends (the next wave comes meanwhile);
        // the last wave's clear has already won the fight.
        else if (WaveCount != Number_of_wave) ChangeOfTurn();
    }
    void NextWave()
    {
        WaveCount++;
        // Only a wave cleared by the hero's attack has a turn switch (its own) still to come.
        TheWaveIncreased = _fightInformation.CurrentBattleState == BattleState.FIGUREATTACK;
        UI_Fight.WaveTextUpdate(WaveCount, Number_of_wave);

        // The same enemy objects are respawned for each wave, so effects left over from the last
        // wave are cleared.
        for (int i = 0; i < Enemies.Length; i++)
        {
            Enemy enemySpawn = Enemies[i];
            enemySpawn.CustomEnemySpawn();
            EnemyList.Add(enemySpawn);
        //Инициализация
        for (int j = 0; j < 8; j++)
        {
            if (enemySpawn.Effects[j] != null)
            {
                enemySpawn.Round_count_effect[j] = 0;

                Destroy(enemySpawn.Effects[j].gameObject);
                enemySpawn.Effects[j] = null;
            }
        }
        }
        EnemySelected.Clear();
        // After the hero's clear NextRound sets the state back to the hero's turn before the wave's
        // outlines are cleared; any other clear has its round ended by the turn under way.
        if (TheWaveIncreased) NextRound();
        DestroyOutlineEntity();

    }
    public override void EnemyDeath(Enemy enemy)
    {
        AudioSystem.Instance.PlaySFX(enemy.SoundEffects.Death);
        EnemyList.Remove(enemy);
        enemy.IsDead = true;
        StartCoroutine(EnemyDeathAnimation(enemy));

        // Only the last wave's clear wins the fight; earlier clears spawn the next wave after 0.5
        // s.
        if (EnemyList.Count == 0 && WaveCount == Number_of_wave) FightWin();
        else if (EnemyList.Count == 0 && WaveCount != Number_of_wave) Invoke("NextWave", 0.5f);
    }
}
