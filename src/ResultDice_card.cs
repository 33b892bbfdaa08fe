/*
 * Card that adjusts the pending dice result on the move system, can mark that result negative,
 * then refreshes the stats popup and deletes itself.
 */
using TMPro;
using UnityEngine;

public class ResultDice_card : Card
{
    [Header("ResultCard")]
    public Change_result Result;
    public int To_result;
    public bool ResultIsNegative;
    public override void CardEffect()
    {
        CardActivateOutline();
        ChangingResult();
    }
    private void ChangingResult()
    {
        CardSoundEffect();
        // Increased adds To_result and may mark the result negative. Decreased subtracts it, so
        // To_result 2 gives -2. None with ResultIsNegative only sets the flag. Anything else, None
        // without the flag included, adds To_result.
        if(Result == Change_result.Increased)
        {
            MainInformation.Instance.MoveSystem.To_the_result += To_result;
            if (ResultIsNegative)
            {
                MainInformation.Instance.MoveSystem.ResultNegative = true;
            }
        }
        else if (Result == Change_result.Decreased)
        {
            MainInformation.Instance.MoveSystem.To_the_result += To_result * -1;
        }
        else if (ResultIsNegative && Result == Change_result.None)
        {
            MainInformation.Instance.MoveSystem.ResultNegative = true;
        }
        else
        {
            MainInformation.Instance.MoveSystem.To_the_result += To_result;
        }
        // Refreshes the displayed stats so the new modifier is visible before the card is removed.
        PopupSingleton.Instance.StatsPopup.UpdateFigureStats.Invoke();
        CardDelete(this);
    }
}
