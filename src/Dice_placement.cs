/*
 * Keeps the temporary dice sitting in fixed slot objects in step with a list. Each slot holds at
 * most one dice as its first child, and an empty slot has no children. At Start it may spawn the
 * class's starting dice, but only outside a run already in progress. It then collects any dice
 * already present in the slots. DiceBought fills the first empty slot, and ReceivingDice draws a
 * random dice for rewards. The first instance registers itself in ConsumablesLinks so other code
 * can reach it.
 */
using System.Collections.Generic;
using UnityEngine;

public class Dice_placement : MonoBehaviour
{
    public List<Temporary_dice> Dices = new List<Temporary_dice>();

    public GameObject[] Dices_placement;

    [SerializeField]
    private Figure figure;

    [Space]
    [SerializeField]
    private bool SpawnStartingClassDices;
    [SerializeField]
    private bool AddCreatedDices;
    private void Awake()
    {
        // Only the first instance registers; later ones leave the existing link alone.
        if(!ConsumablesLinks.Instance.Dices) ConsumablesLinks.Instance.Dices = this;
    }
    private void Start()
    {
        // Spawning runs before collecting, so starting dice are already listed when the slots are
        // scanned; the Contains check keeps them from being added twice.
        if (SpawnStartingClassDices && !Current_run_settings.Instance.Run_Settings.RunIsAlreadyComing) SpawnStartingTemporaryDices();
        if (AddCreatedDices) AddingCreatedTemporaryDices();
    }
    private void AddingCreatedTemporaryDices()
    {
        for (int slottIndex = 0; slottIndex < Dices_placement.Length; slottIndex++)
        {
            if (Dices_placement[slottIndex].transform.childCount > 0)
            {
                Temporary_dice dice = Dices_placement[slottIndex].transform.GetChild(WinOrDefeat.InitialValue).gameObject.GetComponent<Temporary_dice>();
                // A class dice spawned just before is already in the list.
                if (!Dices.Contains(dice)) Dices.Add(dice);
            }
        }
    }
    private void SpawnStartingTemporaryDices()
    {
        if (!figure) figure = FindObjectOfType<Figure>();
        // A class with no starting dice, null or empty, spawns nothing.
        if (figure.Class_figure.TemporaryDices != null && figure.Class_figure.TemporaryDices.Length != WinOrDefeat.InitialValue)
        {
            for (int i = 0; i < figure.Class_figure.TemporaryDices.Length; i++)
            {
                // Stops once there are more starting dice than slots. If all slots are already
                // full, the inner loop finds no empty slot and that dice is skipped.
                if (Dices_placement.Length == i)
                {
                    break;
                }
                for (int x = 0; x < Dices_placement.Length; x++)
                {
                    if (Dices_placement[x].transform.childCount == WinOrDefeat.InitialValue)
                    {
                        Temporary_dice newDice = Instantiate(figure.Class_figure.TemporaryDices[i], Dices_placement[x].transform).GetComponent<Temporary_dice>();
                        Dices.Add(newDice);
                        break;
                    }
                }

            }
        }
    }
    public void DiceBought(Temporary_dice _receivedDice, GameObject _purchaseCard = null)
    {

        // Fullness is judged by list count against slot count, so the list must stay in sync with
        // what the slots actually hold.
        if (Dices.Count != Dices_placement.Length)
        {
            for (int i = 0; i < Dices_placement.Length; i++)
            {
                if (Dices_placement[i].transform.childCount == WinOrDefeat.InitialValue)
                {
                    GameObject createdPrefab = Instantiate(_receivedDice.gameObject, Dices_placement[i].transform);
                    // Copying the prefab's name drops the "(Clone)" suffix Unity adds to
                    // instantiated objects.
                    createdPrefab.name = _receivedDice.name;
                    Dices.Add(createdPrefab.GetComponent<Temporary_dice>());
                    // The shop card is destroyed only when the dice actually found a slot.
                    if (_purchaseCard != null) Destroy(_purchaseCard);
                    break;
                }
            }
        }
        else Debug.LogWarning("Недостаточно место для кубика");
    }
    public Temporary_dice ReceivingDice()
    {
        // Rerolls until the draw differs from the figure's default dice, so the database needs at
        // least one other entry.
        while (true)
        {
            Temporary_dice ReceivedDice = Database_place.Instance.Database.Dice_Database.Temporary_dices[Random.Range(0, Database_place.Instance.Database.Dice_Database.Temporary_dices.Length)];
            if (ReceivedDice != figure.FigureMainStats.DefaultDice)
            {
                return ReceivedDice;
            }
        }
    }
}
