/*
 * Persistent singleton that builds outline materials for UI Images and TMP text. Per-object
 * methods copy a base material, either MainMaterial or TextOutline. They then set four offset
 * vectors, the opacity and the outline colour, giving each caller its own material. Field
 * highlighting works differently: it assigns the shared FieldOutline and FieldShadow materials and
 * edits those, so every field using one changes together.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjectMaterials : MonoBehaviour
{

    private static ObjectMaterials _instance;
    public static ObjectMaterials Instance
    {
        get => _instance;
    }

    [Header("--------------- MainMaterials ---------------")]
    [Space]
    [SerializeField] private Material MainMaterial;
    [SerializeField] private Material TextOutline;

    [Header("--------------- Materials ---------------")]
    [Space]
    [SerializeField] private Material FieldOutline;
    [SerializeField] private Material FieldShadow;


    private void Awake()
    {
        // Only the duplicate component is destroyed here; its GameObject stays.
        if (_instance != null && _instance != this)
        {
            Destroy(this);
            return;
        }

        DontDestroyOnLoad(gameObject);
        _instance = this;
    }

    #region Public methods

    public void SelectCard(Image cardOutline, Color32 color)
    {
        // Each call makes a new material with a 2-unit outline at full opacity.
        cardOutline.GetComponent<Image>().material = GetNewMaterial(2, 1f, color);
    }

    public void SelectEntity(EntityFightStats entity, Color32 color)
    {
        entity.GetComponent<Image>().material = GetNewMaterial(2, 1f, color);
    }

    public void DeselectEntity(EntityFightStats entity)
    {
        // Element 0 is zero, so both negative offsets are 0; element 1 gives _X_Offset (0,0) and
        // _Y_Offset (0,2), making a black outline at 0.3 opacity on one axis only.
        Vector2[] Range = new Vector2[] { new Vector2(0f, 0f), new Vector2(0f, 2f) };
        entity.GetComponent<Image>().material = GetNewMaterial(Range, .3f, new Color32(0, 0, 0, 255));
    }

    public void SelectField(GameObject[] fields)
    {
        foreach (GameObject _field in fields)
        {
            _field.GetComponent<Image>().material = FieldOutline;   
        }

        // The shared material is edited after assignment, which restyles every Image currently
        // using FieldOutline.
        SetOutlineSize(FieldOutline, 2);
        SetColorOutline(FieldOutline, Color.red);
        SetOpacity(FieldOutline, 1f);
    }

    public void DeselectField(GameObject[] fields)
    {
        foreach (GameObject _field in fields)
        {
            // Fields whose child Field has DisableShadow get no material; all others share
            // FieldShadow.
            if (_field.GetComponentInChildren<Field>().DisableShadow) _field.GetComponent<Image>().material = null;
            else _field.GetComponent<Image>().material = FieldShadow;
        }

        // FieldShadow is reset to a 1-unit grey outline at 0.4 opacity on each call.
        SetOutlineSize(FieldShadow, 1);
        SetColorOutline(FieldShadow, new Color32(58, 58, 58, 255));
        SetOpacity(FieldShadow, 0.4f);
    }

    #endregion

    #region Material methods

    public Material GetNewMaterial(int size, float opacity, Color32 outlineColor)
    {
        return CreateMaterial(MainMaterial, size, opacity, outlineColor);
    }

    public Material GetNewMaterial(Vector2[] size, float opacity, Color32 outlineColor)
    {
        return CreateMaterial(MainMaterial, size, opacity, outlineColor);
    }

    public Material GetNewTMPMaterial(int size, float opacity, Color32 textColor, Color32 outlineColor)
    {
        Material newMaterial = CreateMaterial(TextOutline, size, opacity, outlineColor);
        // The TMP versions additionally set the text colour on the copied material.
        newMaterial.SetColor("_TextColor", textColor);
        return newMaterial;
    }


    public Material GetNewTMPMaterial(Vector2[] size, float opacity, Color32 textColor, Color32 outlineColor)
    {
        Material newMaterial = CreateMaterial(TextOutline, size, opacity, outlineColor);
        newMaterial.SetColor("_TextColor", textColor);
        return newMaterial;
    }


    private Material CreateMaterial(Material materialSource, int size, float opacity, Color32 outlineColor)
    {
        // new Material(source) copies the source's shader and properties, so the base asset is
        // left unchanged.
        Material tempMaterial = new Material(materialSource);
        // For size 2 this gives __X_Offset (-2,0), __Y_Offset (0,-2), _X_Offset (2,0) and
        // _Y_Offset (0,2).
        tempMaterial.SetVector("__X_Offset", new Vector2(-size, 0));
        tempMaterial.SetVector("__Y_Offset", new Vector2(0, -size));
        tempMaterial.SetVector("_X_Offset", new Vector2(size, 0));
        tempMaterial.SetVector("_Y_Offset", new Vector2(0, size));
        tempMaterial.SetFloat("_Opacity", opacity);
        tempMaterial.SetColor("_OutlineColor", outlineColor);
        return tempMaterial;
    }

    private Material CreateMaterial(Material materialSource, Vector2[] size, float opacity, Color32 outlineColor)
    {
        Material tempMaterial = new Material(materialSource);
        // The array needs at least two elements; for {(1,1),(3,4)} this gives (-1,0), (0,-1),
        // (3,0) and (0,4).
        tempMaterial.SetVector("__X_Offset", new Vector2(-size[0].x, 0));
        tempMaterial.SetVector("__Y_Offset", new Vector2(0, -size[0].y));
        tempMaterial.SetVector("_X_Offset", new Vector2(size[1].x, 0));
        tempMaterial.SetVector("_Y_Offset", new Vector2(0, size[1].y));
        tempMaterial.SetFloat("_Opacity", opacity);
        tempMaterial.SetColor("_OutlineColor", outlineColor);
        return tempMaterial;
    }

    /// <summary>
    /// Unlike CreateMaterial, this edits the given material in place and returns the same one.
    /// </summary>
    private Material SetOutlineSize(Material material, int Offset)
    {
        material.SetVector("__X_Offset", new Vector2(-Offset, 0));
        material.SetVector("__Y_Offset", new Vector2(0, -Offset));
        material.SetVector("_X_Offset", new Vector2(Offset, 0));
        material.SetVector("_Y_Offset", new Vector2(0, Offset));
        return material;
    }

    private void SetOpacity(Material material, float opacity)
    {
        material.SetFloat("_Opacity", opacity);
    }

    private void SetColorOutline(Material material, Color32 color)
    {
        material.SetColor("_OutlineColor", color);
    }

    #endregion
}
