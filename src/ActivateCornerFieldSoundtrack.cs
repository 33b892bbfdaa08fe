/*
 * Plays the soundtrack named in the Inspector on start, and offers a call that switches to the
 * main in-game soundtrack.
 */
using UnityEngine;

public class ActivateCornerFieldSoundtrack : MonoBehaviour
{
    [SerializeField] private string Soundtrackname;

    private void Start() => AudioSystem.Instance.PlaySoundtrack(Soundtrackname);

    public void EnableMainInGameSoundtrack() => AudioSystem.Instance.PlaySoundtrack("InGameSoundtrack");
}
