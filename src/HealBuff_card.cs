/*
 * Card that heals and optionally applies an effect to the player's side during the figure's turn.
 * A multi card acts at once on the figure, and on the mercenary when it is alive, then deletes
 * itself. A single-target card marks itself pressed and gives the mercenary and figure outlines
 * and Buttons; clicking one of them runs TargetActivate and then HealingActivate. Clicking the
 * card again cancels the selection. Both paths set and clear SelectedCard and CardIsSelect in the
 * shared FightMainInformation.
 */
using UnityEngine;
using UnityEngine.UI;

public class HealBuff_card : Card
{
    public int Heal;//Исцеление
    public bool IsMultiple; // Должна ли карта работать на всех
    public bool isEffect;//Есть ли эффект
    public int Effect_ID; //Какой эффект 

    public Fight_text_spawn DamageTextSpawn;

    private FightMainInformation _fightInformation {
        get {
            return FightMainInformation.Instance;
        }
    }

    // Нажатие на карту
    public override void CardEffect()
    {
        // Clicks are ignored while auto battle runs.
        if (_fightInformation.AutoBattleIsActive) return;

        TargetFriendly();
    }

    private Fight_system fightSystem;
    private Mercenary_fight mercenary;
    private Figure_fight figure;
    

    /* Включает выделение и кнопку на наёмени и фигуре для выбора */
    private void TargetFriendly() // Готовность катры перед использованием
    {
        
        // IsActive turns true once a target is picked, so a used card cannot restart selection.
        if (_fightInformation.IsFight && !IsActive && _fightInformation.CurrentBattleState == BattleState.FIGURETURN)
        {
            // Called before IsPressed flips below, so the first click outlines the card and the
            // second click removes the outline.
            CardActivateOutline(); // Активация карт

            if (!IsPressed) // Выделение наёмника + фигурки для нанесение исцеления
            {
                fightSystem = FightMainInformation.Instance.CurrentFightSystem;
                // The text spawner is taken from the current fight on each use, replacing any
                // value set in the inspector.
                DamageTextSpawn = fightSystem.FightTextSpawn;

                mercenary = fightSystem.Mercenary;
                figure = fightSystem.Figure_Fight;

                _fightInformation.SelectedCard = this;
                _fightInformation.CardIsSelect = true;
                if (IsMultiple) // Если карта мультикарта 
                {
                    if (Heal != 0)//если Исцеление 
                    {
                        // The mercenary counts as alive only when it is not flagged dead and its
                        // HP is not zero.
                        if (!mercenary.IsDead && mercenary.CurrentHP != 0) // Если наемник жив
                        {
                            mercenary.CurrentHP += Heal;
                            // Example: HP 18, Heal 5, MaxHP 20 gives 23, which is clamped to 20.
                            mercenary.CurrentHP = Mathf.Clamp(mercenary.CurrentHP, 0, mercenary.MaxHP);
                            DamageTextSpawn.Healing_display(Heal, mercenary.gameObject, new Color32(0, 255, 36, 255));
                        }
                        // The figure is healed without an alive check.
                        figure.CurrentHP += Heal; //Накидывает то что работает на всех фигурка
                        figure.CurrentHP = Mathf.Clamp(figure.CurrentHP, 0, figure.MaxHP);
                        DamageTextSpawn.Healing_display(Heal, figure.gameObject, new Color32(0, 255, 36, 255)); //Вывод числа лечения
                    }
                    if (isEffect)//если эффект
                    {
                        if (!mercenary.IsDead && mercenary.CurrentHP != 0) // Если наемник жив 
                        {
                            Applying_an_effect.Apply_effect(mercenary, Effect_ID, 0, 0, 0); // Отправка параметров мерку
                        }
                        Applying_an_effect.Apply_effect(figure, Effect_ID, 0, 0, 0); // Отправка параметров фигурке
                    }
                    CardSoundEffect();
                    _fightInformation.CardIsSelect = false;
                    _fightInformation.SelectedCard = null;
                    CardDelete(this); // удаление карты
                }
                else
                {
                    // Set before the targets are wired, so the next click on the card goes to the
                    // cancel branch.
                    IsPressed = true;
                    if (!mercenary.IsDead && mercenary.CurrentHP > 0) // Если цель жива
                    {
                        if (mercenary.gameObject.GetComponent<Button>() == null) mercenary.gameObject.AddComponent<Button>();

                        Button _mercenaryButton = mercenary.gameObject.GetComponent<Button>();
                        // Clearing listeners left by earlier cards means a click on the mercenary
                        // reaches only this card.
                        _mercenaryButton.onClick.RemoveAllListeners();
                        _mercenaryButton.onClick.AddListener(() => TargetActivate(mercenary)); // Активация нанесения лечения, описана ниже
                        Target_system.ActivateOutlineEntity(mercenary, new Color32(30, 209, 40, 255));
                    }
                    if (figure.gameObject.GetComponent<Button>() == null) figure.gameObject.AddComponent<Button>();
                    Button _figureButton = figure.gameObject.GetComponent<Button>();
                    _figureButton.onClick.RemoveAllListeners();
                    _figureButton.onClick.AddListener(() => TargetActivate(figure)); // Активация нанесения лечения, описана ниже
                    Target_system.ActivateOutlineEntity(figure, new Color32(30, 209, 40, 255));
                }
            }
            else // Выключаем активное отображение
            {
                IsPressed = false;
                _fightInformation.CardIsSelect = false;
                _fightInformation.SelectedCard = null;
                DestroyOutline();
            }
        }
    }
    /// <summary>
    /// Filled by TargetActivate just before HealingActivate reads it.
    /// </summary>
    EntityFightStats target;
    private void TargetActivate(EntityFightStats entityTarget) // Выбор исцеляемого (метод указывается выше)
    {
        IsActive = true;
        // The entity returned by ActivateHealingOutline is the one that gets healed.
        target = Target_system.ActivateHealingOutline(entityTarget);
        HealingActivate(); // Обращение к исцелению
    }

    /* Механизм нанесения исцеления */
    private void HealingActivate() // Исцеление (Если выберем себя)
    {
        CardSoundEffect();
        ActivateAdditionalEffect();
        HealingEntity(target);
        DestroyOutline();
        _fightInformation.CardIsSelect = false;
        _fightInformation.SelectedCard = null;
        CardDelete(this); // Удаление карты
    }

    private void HealingEntity(EntityFightStats entity)
    {
        if (Heal != 0)//если Исцеление 
        {
            entity.CurrentHP += Heal;
            // The cap is picked by reference: the mercenary's MaxHP when the target is the
            // mercenary, otherwise the figure's MaxHP.
            entity.CurrentHP = Mathf.Clamp(entity.CurrentHP, 0, entity == mercenary ? mercenary.MaxHP : figure.MaxHP);
            DamageTextSpawn.Healing_display(Heal, entity.gameObject, new Color32(0, 255, 36, 255));
        }
        if (isEffect) Applying_an_effect.Apply_effect(entity, Effect_ID, 0, 0, 0); // Отправка параметров эффекта Фигуре
    }
    
    private void DestroyOutline()
    {
        // Removes both targets' Buttons and outlines, whichever one was clicked.
        Destroy(mercenary.GetComponent<Button>());
        Target_system.DeactivateOutlineEntity(mercenary);

        Destroy(figure.GetComponent<Button>());
        Target_system.DeactivateOutlineEntity(figure);
    }
}
