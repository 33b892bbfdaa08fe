/*
 * Holds an impact's name and description and, when AddAPopup is set, registers a hover popup for
 * this object at start.
 */
using UnityEngine;

public class Impact_icon : MonoBehaviour
{
    public string ImpactName;
    public string ImpactDescription;

    public bool AddAPopup;

    private void Start()
    {
        if (AddAPopup)
            PopupSingleton.Instance.InformationPopup.AddImpactPopup(gameObject, this);
    }
}
