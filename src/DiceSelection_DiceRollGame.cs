using UnityEngine.UI;

/// <summary>Класс для отображения кубиков и их описания в мини-игре "Кости"</summary>
public class DiceSelection_DiceRollGame : UnityEngine.MonoBehaviour
{
    /// <summary>Кубик</summary>
    public Dice Dice;
    /// <summary>
    /// Text shown as the reward description when this die is selected.
    /// </summary>
    public string AwardText;
}
