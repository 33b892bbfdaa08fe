/*
 * Keeps one menu panel visible at a time, tracked in CurrentActiveMenu. Escape quits from the main
 * menu and otherwise returns to it. Leaving settings this way reloads the saved volume.
 */
using UnityEngine;

public class GameMenu : MonoBehaviour
{

  [SerializeField]
  private GameObject SettingsMenu;
  [SerializeField]
  private GameObject MainMenu;
  [SerializeField]
  private SaveAudioVolume SaveVolume;
  private GameObject CurrentActiveMenu;

  private void Start()
  {
    // Assumes the main menu is the panel showing at launch, since ActivateMenu hides whatever is
    // recorded here.
    CurrentActiveMenu = MainMenu;
  }

  /// <summary>
  /// Активировать меню
  /// </summary>
  public void ActivateMenu(GameObject SpawnMenu)
  {
    // Hiding comes before showing, so asking for the panel that is already active leaves it
    // visible.
    CurrentActiveMenu.SetActive(false);
    SpawnMenu.SetActive(true);
    CurrentActiveMenu = SpawnMenu;
  }

  public void ActivateButtonSFX()
  {
    AudioSystem.Instance.PlaySFX("MenuSelectSFX");
  }

  /// <summary>
  /// Выход из игры
  /// </summary>
  public void LeaveTheGame() => Application.Quit();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.Escape))
    {
      if (CurrentActiveMenu == MainMenu)
      {
        Application.Quit();
      }
      else
      {
        // Leaving the settings by Escape drops unsaved volume changes.
        if (CurrentActiveMenu == SettingsMenu)
        {
          SaveVolume.LoadVolume();
        }
        ActivateMenu(MainMenu);
      }
    }
  }
}
