/*
 * Debug panel for granting skills, cards and materials, moving the figure, and finishing a fight.
 * Start fills three dropdowns: from the skill database, the card database and the material list.
 * The select handlers store the chosen index or material, and the spawn handlers grant that item.
 * MoveScript puts click buttons and outlines on every board place; clicking one moves the figure
 * there outside a fight, and the buttons and outlines are then removed.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using System.Linq;
using UnityEngine.UI;

public class CheatPanel : MonoBehaviour
{
    [Space]
    [SerializeField] private Skills_system Skills;
    [SerializeField] private Material_count Materials;
    [SerializeField] private Cards_placement Cards;


    [Space]
    [SerializeField] private TMP_Dropdown SkillsDropDown;
    [SerializeField] private TMP_Dropdown MaterialsDropDown;
    [SerializeField] private TMP_Dropdown CardsDropDown;


    #region Internal

    /// <summary>
    /// These are indices into the database arrays and start at 0, which matches the first option
    /// until a dropdown changes.
    /// </summary>
    private int SelectedSkillID = 0;
    private int SelectedCardID = 0;
    private Materials SelectedMaterial;

    #endregion

    #region Protected

    protected MainInformation mainInformation
    {
        get { return MainInformation.Instance; }
    }

    protected FightMainInformation fightMainInformation
    {
        get
        {
            return FightMainInformation.Instance;
        }
    }

    #endregion

    #region Public

    public List<GameObject> fieldsList;

    #endregion

    private void Start()
    {
        SkillsUpdateDropdown();
        CardsUpdateDropdown();
        MaterialsUpdateDropdown();
    }

    #region Skill
    
    void SkillsUpdateDropdown()
    {
        SkillsDropDown.ClearOptions();

        List<TMP_Dropdown.OptionData> SkillsName = new List<TMP_Dropdown.OptionData>();
        // Options are added in array order, so a dropdown value indexes AllSkills directly, and
        // the same holds for cards below.
        for (int i = 0, length = Database_place.Instance.Database.Skills_Database.AllSkills.Length; i < length; i++)
        {
            TMP_Dropdown.OptionData option = new TMP_Dropdown.OptionData()
            {
                text = Database_place.Instance.Database.Skills_Database.AllSkills[i].SkillNames[LocalizationSystem.Instance.GetLanguageIndex()]
            };

            SkillsName.Add(option);
        }
        SkillsDropDown.AddOptions(SkillsName);
    }
    public void SkillSelect() => SelectedSkillID = SkillsDropDown.value;
    /// <summary>
    /// The second argument to SkillBought is passed as null.
    /// </summary>
    public void SkillSpawn() => Skills.SkillBought(Database_place.Instance.Database.Skills_Database.AllSkills[SelectedSkillID],null);
    public void SkillsChargeUpdate() => mainInformation.SkillsSystem.SkillsRestoreCharge();

    #endregion

    #region Card
    
    void CardsUpdateDropdown()
    {
        CardsDropDown.ClearOptions();

        List<TMP_Dropdown.OptionData> CardsName = new List<TMP_Dropdown.OptionData>();
        for (int i = 0, length = Database_place.Instance.Database.Cards_Database.Cards.Length; i < length; i++)
        {
            TMP_Dropdown.OptionData option = new TMP_Dropdown.OptionData()
            {
                text = Database_place.Instance.Database.Cards_Database.Cards[i].CardNames[LocalizationSystem.Instance.GetLanguageIndex()]
            };
            CardsName.Add(option);
        }
        CardsDropDown.AddOptions(CardsName);
    }
    public void CardSelect() => SelectedCardID = CardsDropDown.value;
    public void CardSpawn() => Cards.CardBought(Database_place.Instance.Database.Cards_Database.Cards[SelectedCardID],null, null);

    #endregion

    #region Material
    
    void MaterialsUpdateDropdown()
    {
        MaterialsDropDown.ClearOptions();

        List<TMP_Dropdown.OptionData> MaterialsName = new List<TMP_Dropdown.OptionData>();
        // The count comes from the material list, but each name is taken from All_materials[i], so
        // the options show the first entries of All_materials.
        for (int i = 0; i < Materials.material.Length; i++)
        {
            TMP_Dropdown.OptionData option = new TMP_Dropdown.OptionData()
            {
                text = Materials.All_materials[i].ToString()
            };
            MaterialsName.Add(option);
        }
        MaterialsDropDown.AddOptions(MaterialsName);
    }
    /// <summary>
    /// The index is cast straight to the enum, so the selection is right only when All_materials[i]
    /// equals (Materials)i.
    /// </summary>
    public void MaterialSelect() => SelectedMaterial = (Materials)MaterialsDropDown.value;
    public void MaterialSpawn(TMP_InputField MaterialInput)
    {
        string count = MaterialInput.text;
        // int.Parse throws a FormatException on empty or non-numeric input.
        Materials.material[Materials.GetMaterialListIndexByMaterial(SelectedMaterial)].SelectMaterial(int.Parse(count));
    }


    public void EndlessMaterials()
    {
        foreach (Material_count.Materials_list material in Materials.material)
        {
            // Each material is set to int.MaxValue.
            material.SelectMaterial(int.MaxValue);
        }
    }

    #endregion

    #region Move figure

    public void MoveScript()
    {
        fieldsList = SelectFields();

        for (int i = 0; i < fieldsList.Count; i++)
        {
            // A place that still has a Button from an earlier call triggers removal of all
            // outlines and buttons, so a second MoveScript call turns the mode off.
            if (fieldsList[i].GetComponent<Button>() != null) DestroyOutlineField();
            else
            {
                fieldsList[i].AddComponent<Button>();
                // The index is copied because the lambda would otherwise capture the shared loop
                // variable and read fieldsList.Count after the loop.
                int ID = i;
                fieldsList[i].GetComponent<Button>().onClick.AddListener(() => SelectType(fieldsList[ID]));
                ObjectMaterials.Instance.SelectField(fieldsList.ToArray());
            }
        }
    }

    #endregion

    #region Complete Field

    public void CompleteField()
    {
        if (!fightMainInformation.IsFight) return;
        // Event fields pass the fight system's Card_Dropout and its transform to the automatic
        // win; every other field passes nulls.
        if (mainInformation.CurrentField.FieldType == Field_Type.EventField)
        {
            FightWinAndDeath.AutomaticFigureWin(fightMainInformation.CurrentFightSystem.Card_Dropout, fightMainInformation.CurrentFightSystem.Card_Dropout.transform);
        }
        else FightWinAndDeath.AutomaticFigureWin(null,null);
    }

    #endregion

    #region Internal

    protected void SelectType(GameObject _selectedType)
    {
        // During a fight a click only clears the outlines, and the figure stays put.
        if (!FightMainInformation.Instance.IsFight)
        {
            MoveFigure(_selectedType);
            DestroyOutlineField();
        }
        else DestroyOutlineField();
    }

    protected void MoveFigure(GameObject selectedField)
    {
        // The Field component sits on the first child of the clicked place, and its position is
        // also the figure's target.
        mainInformation.CurrentField = selectedField.transform.GetChild(0).GetComponent<Field>();

        Vector3 NeedTransform = selectedField.transform.GetChild(0).position;
        mainInformation.Figure.transform.position = new Vector3(NeedTransform.x, NeedTransform.y,-2);
        // The move counter is synced to the place's count so that later dice moves continue from
        // here.
        MainInformation.Instance.MoveSystem.field_count = mainInformation.Fields.GetCountField(selectedField);
        // An incomplete field starts its fight. The dice are removed, special and corner fields
        // raise the special flag, and IsFight is set before Fight_Active runs.
        if (!mainInformation.CurrentField.GetComponent<Field>().IsComplete)
        {
            mainInformation.MoveSystem.DiceDestroy();
            if (mainInformation.CurrentField.FieldType == Field_Type.SpecialField || mainInformation.CurrentField.FieldType == Field_Type.CornerField)
            {
                mainInformation.IsSpecialField = true;
            }
            FightMainInformation.Instance.IsFight = true;
            mainInformation.FightActive.Fight_Active();
        }
    }

    protected List<GameObject> SelectFields()
    {
        // The list holds the side places followed by every corner.
        List<GameObject> fields = mainInformation.Fields.GetAllSideFieldPlaces();
        for (int i = 0; i < mainInformation.Fields.Corner.Length; i++)
        {
            fields.Add(mainInformation.Fields.Corner[i]);
        }
        return fields;
    }

    protected void DestroyOutlineField()
    {
        // Deselection works on fieldsList, so it must be the same list MoveScript outlined.
        ObjectMaterials.Instance.DeselectField(fieldsList.ToArray());
        foreach (GameObject item in fieldsList)
        {
            Destroy(item.GetComponent<Button>());
        }
    }
    #endregion

}
