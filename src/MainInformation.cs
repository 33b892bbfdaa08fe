/*
 * Scene-wide singleton that holds references to the figure, skills, fields, fight and movement
 * systems. On Awake it picks the start field as the current field when no run is already in
 * progress.
 */
using UnityEngine;

public class MainInformation : MonoBehaviour
{
  private static MainInformation _instance;

  public static MainInformation Instance { get { return _instance; } }

  public Figure Figure;
  public Skills_system SkillsSystem;

  [Space]
  public Field_planes Fields;
  public Field CurrentField;
  public bool IsSpecialField;

  [Space]
  public Fight_Active_Script FightActive;
  public MoveFigureSystem MoveSystem;

  private void Awake()
  {
    //Не цепляем при перемотки бафа поля
    if (!Current_run_settings.Instance.Run_Settings.RunIsAlreadyComing)
    {
      if (CurrentField == null)
        CurrentField = Fields.Start.GetComponentInChildren<Field>();
    }

    // The field setup above runs before this check, even on a duplicate. A duplicate destroys only
    // this component, not its GameObject, and the first instance stays in Instance.
    if (_instance != null && _instance != this)
    {
      Destroy(this);
    }
    else
    {
      _instance = this;
    }
  }
}
