/*
 * Holds the UI references and data of one mercenary offer card; Spawn_hiring_sheet fills it and
 * HireMercenary reads it when the card is bought.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class Hiring_sheet : MonoBehaviour
{
    public int Slot;
    public Image HiringSheetImage,HiringSheetOutline;
    public Impact_icon[] Impacts;
    public TMP_Text MercenaryName;
    public TMP_Text MercenaryType;
    public TMP_Text MercenaryHP;
    public TMP_Text MercenaryDefense;
    public TMP_Text MercenaryDamage;
    public UsedMaterial UsedMaterial;
    [Space(15)]public Creature_mercenary CurrentMercenary;
    /// <summary>
    /// Maps each rarity to the outline color used for it.
    /// </summary>
    public RaresColor[] Colors;

    [System.Serializable]
    public class RaresColor
    {
        public MercenaryRarity Card_Rare;
        public Color32 Card_color;
    }

}
