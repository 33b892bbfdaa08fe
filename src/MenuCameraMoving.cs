/*
 * Uses DOTween tweens for the menu. A coroutine started from Start or StartGame fades the load
 * screen out. Each menu button method passes one of three inspector-set positions to MoveCamera.
 */
using AYellowpaper.SerializedCollections;
using DG.Tweening;
using System.Collections;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// Fades the load screen out on start and moves the menu camera between the fixed screen positions.
/// </summary>
public class MenuCameraMoving : MonoBehaviour
{
    [SerializeField] private Camera Camera;
    [SerializeField] private GameObject LoadScreen;
    [Space]
    [SerializeField] private Vector3 MainMenuVector3;
    [SerializeField] private Vector3 SelectCharacterVector3;
    [SerializeField] private Vector3 SettingsVector3;

    public void Start()
    {
        StartCoroutine(nameof(ScreenFading));
    }
    public void SettingsMenu() => MoveCamera(SettingsVector3);
    public void MainMenu() => MoveCamera(MainMenuVector3);
    public void CharacterMenu() => MoveCamera(SelectCharacterVector3);

    public void StartGame()
    {
        StartCoroutine(nameof(ScreenFading));
    }

    private IEnumerator ScreenFading()
    {
        // The screen stays up for 0.1 seconds, then the image and its child text fade to zero
        // alpha over one second. The second wait matches that fade, so the object is turned off
        // only once it is invisible.
        LoadScreen.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        LoadScreen.GetComponent<Image>().DOFade(0, 1);
        LoadScreen.GetComponentInChildren<TMP_Text>().DOFade(0, 1);
        yield return new WaitForSeconds(1f);
        LoadScreen.SetActive(false);
    }

    private void MoveCamera(Vector3 vector)
    {
        // Tweens the camera to the position in 0.4 seconds without snapping to whole units.
        Camera.transform.DOMove(vector, 0.4f, false);
    }
}
