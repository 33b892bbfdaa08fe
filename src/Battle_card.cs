/*
 * A card that starts a battle when used outside a fight. It hides every dice placement, replaces
 * the fight scene's current content with its battle prefab, and then deletes itself.
 */
using UnityEngine;

public class Battle_card : Card
{
    [SerializeField] private GameObject BattlePrefab;
    public bool IsSpecialField = false;
    private GameObject FightPlace;
    private GameObject Dice_Placement;

    protected void Start()
    {
        base.Start();
        // Both objects are looked up by name at Start, so they must already exist in the scene
        // then.
        FightPlace = GameObject.Find("FightScenePlace");
        Dice_Placement = GameObject.Find("Dice_placement");
    }
    public override void CardEffect()
    {
        SpawnBattlePrefab();
    }

    private void SpawnBattlePrefab()
    {
        // During a fight the card does nothing and stays in place.
        if (!FightMainInformation.Instance.IsFight)
        {
            CardSoundEffect();
            FightMainInformation.Instance.IsFight = true;
            // The special-field flag is only ever set to true here, never cleared.
            if (IsSpecialField) MainInformation.Instance.IsSpecialField = true;
            for (int i = 0; i < Dice_Placement.transform.childCount; i++)
            {
                Dice_Placement.transform.GetChild(i).gameObject.SetActive(false);
            }
            if (FightPlace.transform.childCount >= 1)
            {
                // Only the first child is removed, and Destroy takes effect at the end of the
                // frame, so the old and new content coexist until then.
                Destroy(FightPlace.transform.GetChild(0).gameObject);
            }


            Instantiate(BattlePrefab, FightPlace.transform);
            CardDelete(this);
        }
    }

}
