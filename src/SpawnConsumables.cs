/*
 * Base spawner that places amountOfConsumables slot prefabs in a line under a parent object. The
 * line starts at InitialCoordinate and steps by IncreaseCoordinates. For example, a start of
 * (0,0), a step of (150,0) and 3 slots gives x positions 0, 150 and 300. It also holds the rarity
 * tables that subclasses can feed to GetCardRarity.
 */
using TMPro;
using UnityEngine;

public class SpawnConsumables : MonoBehaviour
{
    [SerializeField]
    protected GameObject cardSlotPrefab;
    [SerializeField]
    protected GameObject consumablesPlacement;
    [SerializeField]
    protected Vector2 InitialCoordinate;
    [SerializeField]
    protected Vector2 IncreaseCoordinates;
    /// <summary>
    /// Paired by index with consumablesRarityIndex: each percentage threshold maps to the rarity
    /// value at the same index.
    /// </summary>
    [SerializeField]
    protected int[] consumablesChanceToSpawn = new int[] { 100, 80, 55, 40, 20 };
    protected readonly int[] consumablesRarityIndex = new int[] { 0, 5, 10, 15, 20 };
    [SerializeField]
    protected int amountOfConsumables = 3;

    /// <summary>
    /// Virtual so subclasses can fill or configure each slot; the base only instantiates and
    /// positions it.
    /// </summary>
    protected virtual GameObject SpawnObject(int slotIndex,Vector2 position)
    {
        GameObject SlotCard = Instantiate(cardSlotPrefab, consumablesPlacement.transform);
        // The position is local to the placement object, with z fixed at -2.
        SlotCard.transform.localPosition = new Vector3(position.x, position.y, -2);
        return SlotCard;
    }
    public virtual void SpawnConsumable()
    {
        Vector2 coordinater = InitialCoordinate;
        for (int i = 0; i < amountOfConsumables; i++)
        {
            SpawnObject(i, coordinater);
            coordinater += IncreaseCoordinates;
        }
    }
}
