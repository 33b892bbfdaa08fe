/*
 * Card that moves the figure straight to a board field. Start picks the candidate field objects
 * once, and SelectType sometimes rolls an extra move that draws from alternative fields. Otherwise
 * the candidates come from Type: corners, or side fields filtered by field type. Playing the card
 * either moves to a random candidate or makes the candidates clickable, and a second press cancels
 * the selection. MoveFigure updates the current field, the figure's position and the move counter,
 * and starts a fight when the field is not yet complete. The card is deleted after any move.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MoveFigure_card : Card
{
    [Header("MoveCard")]
    public Type Type;
    public SubType SubType;

    [Header("Fields")]
    public Side SelectingSide;
    public bool EnableAllSide;
    public CornerTypeFields SelectCornerField;
    public SidesSelection SideSelection = SidesSelection.Default;
    public Field_Type[] SelectFieldsType = new Field_Type[] {Field_Type.BiomeField,
        Field_Type.EventField,Field_Type.SpecialField,Field_Type.SecretField};

    [Header("Corner")]
    public bool AllCornerFields = true;

    [Header("Additional movement")]
    public int ChanceToAdditionalMove =0;
    public SubType SubTypeToAdditionalMove;
    public bool FindTheSecretField =false;
    public CornerTypeFields[] AdditionalCornerField = null;
    public Field_Type[] AdditionalFieldsType = null;

    protected Figure figure => MainInformation.Instance.Figure;
    protected Fight_Active_Script fightActive => MainInformation.Instance.FightActive;
    protected MoveFigureSystem moveSystem => MainInformation.Instance.MoveSystem;
    protected Field_planes fields => MainInformation.Instance.Fields;
    protected MainInformation mainInformation => MainInformation.Instance;
    /// <summary>
    /// Computed once at Start, so later board changes are not reflected in the candidates.
    /// </summary>
    protected GameObject[] selectedTypes;
    protected bool additionalMoveActivated = false;

    public override void CardEffect() => Move_script();
    protected void Start()
    {
        base.Start();
        selectedTypes = SelectType();
    }
    protected GameObject[] SelectType()
    {
        // The roll is 0–99, so a chance of 30 succeeds on rolls 0–29 (30%); a chance of 0 never
        // triggers and 100 always does.
        int random = UnityEngine.Random.Range(0, 100);
        if (ChanceToAdditionalMove > random)
        {
            additionalMoveActivated = true;
            // With a nonzero chance, AdditionalFieldsType and AdditionalCornerField must be
            // assigned, since both are read here and they default to null.
            if (FindTheSecretField && AdditionalFieldsType.Contains(Field_Type.SecretField))
            {
                // While no secret field exists the roll counts as a miss: the flag is cleared and
                // the normal Type branch below is taken.
                if (fields.GetSecretField() == null) additionalMoveActivated = false;
                else
                {
                    // Returns the parent object, because field entries are parents whose first
                    // child carries the Field, as MoveFigure expects.
                    return new GameObject[] { fields.GetSecretField().transform.parent.gameObject };
                }
            }
            else if (AdditionalFieldsType.Count() != 0 && !AdditionalFieldsType.Contains(Field_Type.CornerField))
            {
                return fields.GetSideFieldsByType(AdditionalFieldsType, true, Side.Left).ToArray();
            }
            else if (AdditionalCornerField.Count() != 0)
            {
                System.Collections.Generic.List<GameObject> arrayAdditionalCorners = new System.Collections.Generic.List<GameObject>();
                foreach (CornerTypeFields corner in AdditionalCornerField)
                {
                    arrayAdditionalCorners.Add(fields.GetCornerField(corner));
                }
                return arrayAdditionalCorners.ToArray();
            }
        }
        // If the extra move triggered but no branch above returned, the normal candidates are
        // used, but additionalMoveActivated stays true, so SubTypeToAdditionalMove still decides
        // how they are picked.
        if (Type == Type.Corner)
        {
            if (AllCornerFields)  return fields.Corner;
            else
            {
                return new GameObject[] { fields.GetCornerField(SelectCornerField) };
            }
        }
        else if (Type == Type.Field)
        {
            if (SideSelection == SidesSelection.Default)
            {
                return fields.GetSideFieldsByType(SelectFieldsType, EnableAllSide, SelectingSide).ToArray();
            }
            else
            {
                // Picks 0–3 and casts it to Side, which relies on the four sides having values
                // 0–3.
                int chooseSide = Random.Range(0, 4);
                return fields.GetSideFieldsByType(SelectFieldsType, EnableAllSide, (Side)chooseSide).ToArray();
            }
        }
        return null;
    }
    protected void Move_script()
    {
        // Plays are ignored while a fight is running.
        if (!FightMainInformation.Instance.IsFight)
        {
            // Acts as a toggle: the first press starts selection and the second clears outlines
            // and buttons.
            if (!IsPressed)
            {
                CardActivateOutline();
                if (additionalMoveActivated)
                {
                    SelectTargetField(SubTypeToAdditionalMove);
                }
                else
                {
                    SelectTargetField(SubType);
                }
                
            }
            else if (IsPressed)
            {
                CardActivateOutline();
                DestroyOutlineField();
                IsPressed = false;
            }
        }
    }
    protected void SelectTargetField(SubType selectedSubType)
    {
        // A random pick moves at once and leaves IsPressed unset.
        if (selectedSubType == global::SubType.Random)
        {
            CardSoundEffect();
            int random_field = Random.Range(0, selectedTypes.Length);
            MoveFigure(selectedTypes[random_field]);
        }
        else if (selectedSubType == global::SubType.Target)
        {
            // Target mode waits for a click; IsPressed makes the next card press cancel the
            // selection.
            IsPressed = true;
            for(int i=0;i < selectedTypes.Length; i++)
            {
                if (selectedTypes[i].GetComponent<Button>() == null)
                {
                    selectedTypes[i].AddComponent<Button>();
                    // The copy gives each listener its own index instead of the loop variable's
                    // final value.
                    int index = i;
                    selectedTypes[i].GetComponent<Button>().onClick.AddListener(() => OnSelectTarget(selectedTypes[index]));
                    ObjectMaterials.Instance.SelectField(selectedTypes);
                }
                else DestroyOutlineField();
            }
        }
    }
    protected void OnSelectTarget(GameObject _selectedType)
    {
        if (!FightMainInformation.Instance.IsFight)
        {
            MoveFigure(_selectedType);
            DestroyOutlineField();
        }
        else DestroyOutlineField();
    }
    protected void DestroyOutlineField()
    {
        ObjectMaterials.Instance.DeselectField(selectedTypes);
        foreach(GameObject fieldObject in selectedTypes)
        {
            Destroy(fieldObject.GetComponent<Button>());
        }
    }
    protected void MoveFigure(GameObject _selectedField)
    {
        CardSoundEffect();
        // The clicked object's first child must carry a Field component; its position becomes the
        // figure's target.
        mainInformation.CurrentField = _selectedField.transform.GetChild(WinOrDefeat.InitialValue).GetComponent<Field>();
        Vector3 fieldPosition = _selectedField.transform.GetChild(WinOrDefeat.InitialValue).position;
        // The figure keeps a fixed z of -2 whatever the field's depth.
        figure.transform.position = new Vector3(fieldPosition.x, fieldPosition.y, -2);
        // Syncs the move system's field counter with the jump so later dice moves continue from
        // here.
        MainInformation.Instance.MoveSystem.field_count = fields.GetCountField(_selectedField);
        // An incomplete field removes the dice, flags special and corner fields, and starts a
        // fight; a completed field is only moved onto.
        if (!mainInformation.CurrentField.GetComponent<Field>().IsComplete)
        {
            moveSystem.DiceDestroy();
            if (mainInformation.CurrentField.FieldType == Field_Type.SpecialField || mainInformation.CurrentField.FieldType == Field_Type.CornerField)
            {
                mainInformation.IsSpecialField = true;
            }
            FightMainInformation.Instance.IsFight = true;
            fightActive.Fight_Active();
        }
        // The card is deleted whether or not a fight starts.
        CardDelete(this);
    }
}
