/*
 * Base asset for passive skills, with a shared percentage roll for the chance to trigger.
 */
using UnityEngine; 

public abstract class PassiveSkill : ScriptableObject
{
    public abstract void PassiveEffect();

    /// <summary>
    /// Random.Range(0, 101) yields 0 to 100, so a chance of 10 passes on 10 of the 101 possible
    /// values.
    /// </summary>
    protected bool ChanceToActivatePassiveSkill(int chanceToActivate)
    {
        int RandomNumber = UnityEngine.Random.Range(0, 101);

        if ((RandomNumber >= 1) && (RandomNumber <= chanceToActivate))
            return true;
        else
            return false;
    }
}
