/*
 * Gives the fight scene's sprite a background picked at random from the current field's
 * Fight_Background array, once when the object starts.
 */
using UnityEngine;

///<summary>Добавляет фоновое изображение в бой</summary>
public class Adding_background : MonoBehaviour
{
    private void Start()
    {
        Field currentField = MainInformation.Instance.CurrentField;
        SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
        int index = Random.Range(0, currentField.Fight_Background.Length);
        spriteRenderer.sprite = currentField.Fight_Background[index];
    }
}
