/*
 * Button handlers that end a corner-field or special-field fight as won.
 */
using UnityEngine;

public class SpecialFieldFightComplete : MonoBehaviour
{
    public void CornerFieldCompleteButton() => FightWinAndDeath.CornerFieldsHeroWin();
    public void SpecialFieldCompleteButton() => FightWinAndDeath.SpecialHeroWin();
}
