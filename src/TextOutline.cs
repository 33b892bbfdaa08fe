/*
 * On Start, gives this object's TMP text its own outline material from ObjectMaterials. It uses
 * the uniform SizeOutline when that is nonzero, otherwise the two-vector SizesOutline.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextOutline : MonoBehaviour
{
    [SerializeField] private int SizeOutline;
    [SerializeField] private Vector2[] SizesOutline = new Vector2[] { new Vector2(0f, 0f), new Vector2(0f, 0f) };

    [SerializeField] private float SizeOpacity;
    [SerializeField] private Color32 ColorText; 
    [SerializeField] private Color32 ColorOutline;


    void Start() => SetText();
    void SetText()
    {
        // ObjectMaterials.Instance must exist by this Start; the default SizesOutline of two zero
        // vectors gives all-zero offsets.
        if (SizeOutline != 0) GetComponent<TMPro.TMP_Text>().fontSharedMaterial = ObjectMaterials.Instance.GetNewTMPMaterial(SizeOutline, SizeOpacity, ColorText, ColorOutline);
        else GetComponent<TMPro.TMP_Text>().fontSharedMaterial = ObjectMaterials.Instance.GetNewTMPMaterial(SizesOutline, SizeOpacity, ColorText, ColorOutline);
    }
}
