/*
 * A one-use dice item. Clicking it sets the player figure's Temporary_dice to its Dice and,
 * outside a fight, spawns that dice on the move system. It then removes itself from the dice list
 * in ConsumablesLinks and destroys its GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class Temporary_dice : MonoBehaviour
{

    public Dice Dice;

    private MoveFigureSystem _move_system => MainInformation.Instance.MoveSystem;
    private Figure _figure => MainInformation.Instance.Figure;
    /// <summary>
    /// Registers the dice popup in Awake, so PopupSingleton must already hold an instance by then.
    /// </summary>
    private void Awake() => PopupSingleton.Instance.InformationPopup.AddDicePopup(this.gameObject, this);
    /// <summary>
    /// Start runs after any fields assigned right after instantiation, so the sprite matches the
    /// Dice set then.
    /// </summary>
    private void Start() => GetComponent<Image>().sprite = Dice.DiceMainImage;



    public void OnClickUseTemporaryDice() => UseTemporaryDice();

    private void UseTemporaryDice()
    {
        _figure.Temporary_dice = Dice;
        // During a fight only the figure's field changes, and no dice is spawned.
        if (!FightMainInformation.Instance.IsFight)
        {
            _move_system.SpawnTemporaryDice(Dice);
        }
        ConsumablesLinks.Instance.Dices.Dices.Remove(this);
        Destroy(gameObject);

    }
}
