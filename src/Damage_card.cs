using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Damages enemies. Single and small multi-target cards wait for enemy clicks. Cards with 4 or more
/// targets hit every living enemy at once.
/// </summary>
public class Damage_card : Card
{
    [Header("DamageCard")]
    public int Damage;
    public Color32 Damage_color = new Color32(255, 255, 255, 255);

    //Мульти дамаг
    public bool IsMultiple;//на всех или нет
    public int Multiple_Target; //Кол-во целей
    private List<EnemiesEntity> allEnemies = new List<EnemiesEntity>(); // Получает всех живых врагов в бою
    private List<EnemiesEntity> enemySelected = new List<EnemiesEntity>(); // Получает враги по которым уже выбраны

    public bool IsAttackEffect; //Есть ли эффект
    public int Effect_ID; //Номер Эффекта, описанного в базе эффектов
    private const int EffectChance = 101; // The fight rolls 0..100 and counts 1..EffectChance, so a card's effect lands on 100 rolls of 101

    private Fight_system fightSystem;

    private FightMainInformation fightInformation {
        get {
            return FightMainInformation.Instance;
        }
    }

    //Нажатие на карту
    public override void CardEffect()
    {
        if (fightInformation.AutoBattleIsActive) return;

        AddTargetEnemy();
    }

    // Переключатель на цель противника
    private void AddTargetEnemy()
    {
        if (!IsActive && fightInformation.IsFight && fightInformation.CurrentBattleState == BattleState.FIGURETURN) // Если цель еще не выбрана
        {
            fightSystem = FightMainInformation.Instance.CurrentFightSystem;
            // Rebuilt on every press so dead or newly spawned enemies show up. The boss is added
            // as well in boss fights.
            allEnemies.Clear();
            foreach (EnemiesEntity enemy in fightSystem.EnemyList) // Добавили мобов
            {
                allEnemies.Add(enemy);
            }
            if (fightSystem.FightType == FightSystemType.BossFight && fightSystem is BossFight_system)
            {
                BossFight_system _fightBoss = fightSystem as BossFight_system;
                allEnemies.Add(_fightBoss.Boss); // Добавлен Босс
            }

            CardActivateOutline(); // Активация карт

            if (!IsPressed) 
            {
                fightInformation.SelectedCard = this;
                fightInformation.CardIsSelect = true;
                // Covers single-target cards and multi-target cards with 3 or fewer targets. Both
                // enter click-to-pick mode.
                if (!IsMultiple || IsMultiple && Multiple_Target <= 3) // Подходящие карты: всех, только выбранных(из 1-3 карт)
                {
                    for (int i = 0; i < allEnemies.Count; i++)
                    {
                        if (!allEnemies[i].IsDead) // Выделение врагов
                        {
                            // Stays false if every enemy is dead, so a second press opens
                            // selection again and does not cancel.
                            IsPressed = true;
                            AddTargetEnemy(allEnemies[i]); // Возможность выбрать цель
                            fightSystem.DestroyFriendEntitylyOutline();
                        }
                    }
                }

                else if (IsMultiple && Multiple_Target >= 4) // Проверка, что это мультицельная карта 4+
                {
                    IsActive = true;
                    for (int i = 0; i < allEnemies.Count; i++)
                    {
                        if (!allEnemies[i].IsDead) // Если цель ещё жива
                        {
                            EnemyTakeDamage(allEnemies[i]);
                        }
                        else
                            continue;
                    }
                    DestroyOutlineEntity(); // Убираем выделения со всех
                    fightInformation.CardIsSelect = false;
                    fightInformation.SelectedCard = null;
                    CardDelete(this);
                }
            }
            else // Если было нажатие на карту, то ничего не происходит, снимается выделение
            {
                IsPressed = false;
                fightInformation.CardIsSelect = false;
                fightInformation.SelectedCard = null;
                // Outlines are kept while a skill is selected, because the skill uses the same
                // enemy outlines.
                if (!fightInformation.SkillIsSelect)
                {
                    DestroyOutlineEntity();
                }
            }
        }
    }

    // Подсветка на всех врагов
    private void AddTargetEnemy(EnemiesEntity enemy) // Выделение мобов
    {
        if (!enemy.GetComponent<Button>()) enemy.gameObject.AddComponent<Button>();

        Button _enemyButton = enemy.GetComponent<Button>();
        // Old listeners are cleared so an enemy never stays bound to a card that was picked
        // before.
        _enemyButton.onClick.RemoveAllListeners();
        _enemyButton.onClick.AddListener(() => TargetActivate(enemy));
        Target_system.ActivateOutlineEntity(enemy, new Color32(255, 78, 78, 255));
    }

    private void TargetActivate(EnemiesEntity target) // Нажимая на моба вы выбираете цель
    {
        IsActive = true;

        if (!IsMultiple) // Выбираем цель для атаки
        {
            enemySelected.Add(Target_system.ActivateAttackOutline(target));
            DealDamage();
            DestroyOutlineEntity();
        }
        else // Выбираем цели для атаки (2-3)
        {
            // Clicking an enemy that is already picked does nothing, so one enemy cannot count
            // toward two targets.
            if (enemySelected.Contains(target)) return; // Если цель уже активирована - выход из метода

            enemySelected.Add(Target_system.ActivateAttackOutline(target)); // Если нет, формируем список целей
            // The additional effect runs on every new pick, not once per card use.
            ActivateAdditionalEffect();

            // When fewer enemies exist than Multiple_Target, damage fires once all of them are
            // picked. allEnemies holds the living ones only: a dead enemy has left EnemyList.
            if (Multiple_Target <= allEnemies.Count) // Если карта наносит урон по 2-3 цели и эти цели на поле
            {
                if (enemySelected.Count == Multiple_Target) // Если мы выбрали нужное количество целей
                {
                    DealDamage(); // Нанести урон по выбранным целям
                    DestroyOutlineEntity();
                }
            }
            else //Если карта наносит урон по несколько целей а цель меньше чем нужно (должно работать в 100% случаев но не помешает так сделать)
            {
                if (enemySelected.Count == allEnemies.Count) 
                {
                    DealDamage(); // Нанести урон по выбранным целям
                    DestroyOutlineEntity();
                }
            }
        }
    }

    // Нанесение урона по выбранной цели
    private void DealDamage()
    {
        for (int i = 0; i < enemySelected.Count; i++)
        {
            fightSystem.FightTextSpawn.Damage_display(Damage, enemySelected[i].gameObject, Damage_color); // Вывод числа урона
            EnemyTakeDamage(enemySelected[i]);
        }
        // Needs at least one picked target. The paths that reach here always add one first.
        PopupSingleton.Instance.StatsPopup.OnEnterEntity(enemySelected[0]);

        DestroyOutlineEntity(); // Убираем выделения со всех
        fightInformation.CardIsSelect = false;
        fightInformation.SelectedCard = null;
        CardDelete(this); // Уничтоить карту
    }

    // Выключаем активное выделение
    private void DestroyOutlineEntity()
    {
        for (int i = 0; i < allEnemies.Count; i++)
        {
            Target_system.DeactivateOutlineEntity(allEnemies[i]);
            Button _enemyButton = allEnemies[i].GetComponent<Button>();
            if (_enemyButton)
            {
                _enemyButton.onClick.RemoveAllListeners();
                Destroy(_enemyButton);
            }
        }
    }

    private void EnemyTakeDamage(EnemiesEntity enemy)
    {
        if (enemy is Enemy enemyFight)
        {
            fightSystem.EnemyTakeDamage(enemyFight, Damage, IsAttackEffect, Effect_ID, EffectChance); // Отправка параметров врагу
        }
        else if (enemy is Boss)
        {
            // Relies on a Boss only appearing in a BossFight_system.
            BossFight_system _fightSystem = fightSystem as BossFight_system;
            _fightSystem.BossTakeDamage(Damage, IsAttackEffect, Effect_ID, EffectChance); //Отправка парметров боссу
        }
    }
}
