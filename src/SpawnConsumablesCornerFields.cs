/*
 * Fills a corner field's purchase panel with shop slots. SpawnConsumables takes the City or
 * Blacksmith corner field chosen by CurrentTypeRightField and walks its three shop entries. For
 * each one that can be bought, it instantiates a skill, card or dice slot prefab under
 * ConsumablesPlacement at x = -100, 0 or 100. Each slot gets the entry's slot number, item, sprite
 * and two material costs, with icons looked up in Material_count. Every spawned slot is recorded
 * in SpawnedSlotsPrefabs and linked to its corner field.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using TMPro;

public class SpawnConsumablesCornerFields : MonoBehaviour
{

    /// <summary>
    /// The three slot prefabs must carry ConsumableCard_skill, ConsumableCard_card or
    /// ConsumableCard_dice respectively, plus PurchaseInTheCornerField.
    /// </summary>
    [SerializeField] GameObject cardSlotPrefab;
    public GameObject CardSlot => cardSlotPrefab;

    [SerializeField] GameObject diceSlotPrefab;
    public GameObject DiceSlot => diceSlotPrefab;

    [SerializeField] GameObject skillSlotPrefab;
    public GameObject SkillSlot => skillSlotPrefab;

    [SerializeField] GameObject consumablesPlacement;
    public GameObject ConsumablesPlacement => consumablesPlacement;


    /// <summary>
    /// Collects every slot instantiated through SpawnConsumableObject.
    /// </summary>
    public List<GameObject> SpawnedSlotsPrefabs = new List<GameObject>();
    /// <summary>
    /// X position of the next slot. SpawnConsumables adds 100 per shop entry and resets it to -100
    /// afterwards.
    /// </summary>
    int initialCoordinateX = -100;
    /// <summary>
    /// Chooses which corner field is read. Only City and Blacksmith are mapped to one.
    /// </summary>
    public CornerTypeFields CurrentTypeRightField;

    Field_planes fields;
    /// <summary>
    /// Field_planes is looked up once in Awake, and currentCornerField depends on it.
    /// </summary>
    private void Awake() => fields = FindObjectOfType<Field_planes>();

    /// <summary>
    /// Re-evaluated on every access: City maps to Corner[1], Blacksmith to Corner[2], and any other
    /// value gives null. The CornerFields component is searched among that corner's children each
    /// time.
    /// </summary>
    CornerFields currentCornerField
    {
        get
        {
            switch (CurrentTypeRightField)
            {
                case CornerTypeFields.City:
                    return fields.Corner[1].GetComponentInChildren<CornerFields>();
                case CornerTypeFields.Blacksmith:
                    return fields.Corner[2].GetComponentInChildren<CornerFields>();
            }
            return null;
        }
    }

    /// <summary>
    /// Uses the reference held by ConsumablesLinks and falls back to a scene search when it is null
    /// or destroyed. Unity's implicit bool on an Object is false in both cases.
    /// </summary>
    Material_count materialsCount
    {
        get
        {
            var count = ConsumablesLinks.Instance.Materials;
            if (!count)
            {
                count = FindObjectOfType<Material_count>();
            }
            return count;
        }
    }
    /// <summary>
    /// Builds a skill slot by copying the slot number, sprite and skill, then filling both material
    /// cost entries.
    /// </summary>
    public void SpawnSkill(GameObject consumablesPrefab, CornerFields.Skills_shop skillShop)
    {


        GameObject newObject = SpawnConsumableObject(consumablesPrefab);
        var skillCardScript = newObject.GetComponent<ConsumableCard_skill>();
        skillCardScript.Slot = skillShop.Slot;
        skillCardScript.ConsumableCardImage.sprite = skillShop.Skill.Skill_sprite;
        skillCardScript.Skill = skillShop.Skill;
        // Exactly two cost entries, indexes 0 and 1, are copied, so the shop entry and the
        // prefab's UsedMaterial both need at least two.
        for (int i = 0; i <= 1; i++)
        {

            skillCardScript.UsedMaterial[i].Material = skillShop.UsedMaterial[i].Material;

            // Scans the first six materials in Material_count for a matching name and takes its
            // icon. With no match, the prefab's icon sprite is kept.
            for (int j = 0; j < 6; j++)
            {
                // Compares the values directly, while the card and dice versions compare their
                // string forms.
                if (skillCardScript.UsedMaterial[i].Material == materialsCount.material[j].Material_name)
                    skillCardScript.UsedMaterial[i].Material_icon.sprite = materialsCount.material[j].Material_icon;
            }

            skillCardScript.UsedMaterial[i].Price = skillShop.UsedMaterial[i].Price;

            // The price is shown as a plain number.
            skillCardScript.UsedMaterial[i].Material_text.text = skillCardScript.UsedMaterial[i].Price.ToString();

        }
    }
    /// <summary>
    /// Same steps for a card slot, with the sprite taken from Card.CardSprite.
    /// </summary>
    public void SpawnCard(GameObject consumablesPrefab, CornerFields.Cards_shop CardShop)
    {
        GameObject newObject = SpawnConsumableObject(consumablesPrefab);
        var consumableCardScript = newObject.GetComponent<ConsumableCard_card>();
        consumableCardScript.ConsumableCardImage.sprite = CardShop.Card.CardSprite;
        consumableCardScript.Slot = CardShop.Slot;
        consumableCardScript.Card = CardShop.Card;

        for (int i = 0; i <= 1; i++)
        {

            consumableCardScript.UsedMaterial[i].Material = CardShop.UsedMaterial[i].Material;

            for (int j = 0; j < 6; j++)
            {
                // Matching uses the string forms of both values.
                if (consumableCardScript.UsedMaterial[i].Material.ToString() == materialsCount.material[j].Material_name.ToString())
                    consumableCardScript.UsedMaterial[i].Material_icon.sprite = materialsCount.material[j].Material_icon;
            }

            consumableCardScript.UsedMaterial[i].Price = CardShop.UsedMaterial[i].Price;

            consumableCardScript.UsedMaterial[i].Material_text.text = consumableCardScript.UsedMaterial[i].Price.ToString();

        }
    }
    /// <summary>
    /// Same steps for a dice slot, with the sprite taken from the temporary dice's DiceMainImage.
    /// </summary>
    public void SpawnTemporaryDice(GameObject consumablesPrefab, CornerFields.Dices_shop DiceShop)
    {
        GameObject newObject = SpawnConsumableObject(consumablesPrefab);
        var consumableCardScript = newObject.GetComponent<ConsumableCard_dice>();
        consumableCardScript.Slot = DiceShop.Slot;
        consumableCardScript.Temporary_Dice = DiceShop.Temporary_Dice;
        consumableCardScript.ConsumableCardImage.sprite = DiceShop.Temporary_Dice.Dice.DiceMainImage;

        for (int i = 0; i <= 1; i++)
        {

            consumableCardScript.UsedMaterial[i].Material = DiceShop.UsedMaterial[i].Material;

            for (int j = 0; j < 6; j++)
            {
                if (consumableCardScript.UsedMaterial[i].Material.ToString() == materialsCount.material[j].Material_name.ToString())
                    consumableCardScript.UsedMaterial[i].Material_icon.sprite = materialsCount.material[j].Material_icon;
            }

            consumableCardScript.UsedMaterial[i].Price = DiceShop.UsedMaterial[i].Price;

            consumableCardScript.UsedMaterial[i].Material_text.text = consumableCardScript.UsedMaterial[i].Price.ToString();

        }
    }
    /// <summary>
    /// Shared by the three spawn methods. It instantiates the prefab under ConsumablesPlacement,
    /// records it, links its PurchaseInTheCornerField to the current corner field and places it at
    /// the current x. The position is local, so it is relative to ConsumablesPlacement.
    /// </summary>
    GameObject SpawnConsumableObject(GameObject consumablePrefab)
    {
        var newObject = Instantiate(consumablePrefab, ConsumablesPlacement.transform);
        SpawnedSlotsPrefabs.Add(newObject);
        newObject.GetComponent<PurchaseInTheCornerField>().CurrentCornerField = currentCornerField;
        newObject.transform.localPosition = new Vector3(initialCoordinateX, 0, -2);
        return newObject;
    }
    /// <summary>
    /// Walks shop indexes 0 to 2. The corner field's Consumables_type and each entry's Slot decide
    /// which shop array is read.
    /// </summary>
    public void SpawnConsumables()
    {
        for (int i = 0; i < 3; i++)
        {
            // When both the Skill and the Card test fail, whether from the type or from a Slot of
            // 0, control reaches the else branch, which reads Dice_shop[i].
            if (currentCornerField.Consumables_type == ConsumablesType.Skill && currentCornerField.Skill_shop[i].Slot != 0)
            {
                // Only entries with IsBuyActive spawn a slot. Other entries leave an empty
                // position, because x still advances.
                if (currentCornerField.Skill_shop[i].IsBuyActive)
                    SpawnSkill(SkillSlot, currentCornerField.Skill_shop[i]);
            }
            else if (currentCornerField.Consumables_type == ConsumablesType.Card && currentCornerField.Card_shop[i].Slot != 0)
            {
                if (currentCornerField.Card_shop[i].IsBuyActive)
                    SpawnCard(CardSlot, currentCornerField.Card_shop[i]);
            }
            else
            {
                if (currentCornerField.Dice_shop[i].IsBuyActive)
                    SpawnTemporaryDice(DiceSlot, currentCornerField.Dice_shop[i]);

            }
            // Advances whether or not anything spawned, so entry i always sits at -100 + 100 × i:
            // entry 0 at -100, entry 1 at 0, entry 2 at 100.
            initialCoordinateX += 100;
        }
        // Reset so the next call starts at -100 again.
        initialCoordinateX = -100;

    }

}
