/*
 * Loads the scene named "Charather" whenever Escape is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class KeyboardShortcuts : MonoBehaviour
{
  void Update()
  {

    if (Input.GetKeyDown(KeyCode.Escape))
    {
      SceneManager.LoadScene("Charather");
    }
  }
}
