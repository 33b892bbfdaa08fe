/*
 * Turns one inspector-assigned scene object on or off by array index; an index outside the array
 * throws.
 */
using UnityEngine;

public class Choice_crafting : MonoBehaviour
{
    [SerializeField]
    private GameObject[] scenes;
    public void OnClickActivate(int indexActivate)
    {
        scenes[indexActivate].gameObject.SetActive(true);
    }
    public void OnClickDeactivate(int indexDeactivate) 
    {
        scenes[indexDeactivate].gameObject.SetActive(false);
    }
}
