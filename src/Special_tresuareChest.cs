/*
 * A chest that plays its opening sound and drops cards at Spawn_Place when clicked.
 */
using UnityEngine;

public class Special_tresuareChest : Card_dropout
{
    /// <summary>Место для спавна карт</summary>
    public Transform Spawn_Place;

    public void OnClick()
    {
        AudioSystem.Instance.PlaySFX("OpenChestSFX");
        base.OnCardDropout(Spawn_Place, null);
    }
}
