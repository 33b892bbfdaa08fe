/*
 * Removes its floating battle text object 0.4 seconds after it appears.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Fight_text : MonoBehaviour
{
    private void Start()
    {
        Invoke("DeleteObject", 0.4f);
    }
    private void DeleteObject()
    {
        Destroy(gameObject);
    }
}
