using System.Collections;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Окно загрузки
/// </summary>
public class LoadingScreen : MonoBehaviour
{
  [SerializeField] private GameObject LoadScreen;

  private void Start() => LoadScreenActivate();

  public void LoadScreenActivate() => StartCoroutine("ScreenFading");

  /// <summary>
  /// Плавное исчезновение экрана загрузки
  /// </summary>   
  private IEnumerator ScreenFading()
  {
    LoadScreen.SetActive(true);
    // A screen faded out by an earlier activation is made opaque again.
    LoadScreen.GetComponent<Image>().DOFade(1, 0);
    LoadScreen.GetComponentInChildren<TMP_Text>().DOFade(1, 0);

    // Short pause with the screen fully shown before the fade starts.
    yield return new WaitForSeconds(0.1f);
    // Image and text fade to transparent together over one second.
    LoadScreen.GetComponent<Image>().DOFade(0, 1);
    LoadScreen.GetComponentInChildren<TMP_Text>().DOFade(0, 1);
    // Waits out the one-second fade before hiding the screen.
    yield return new WaitForSeconds(1f);

    LoadScreen.SetActive(false);
  }
}
