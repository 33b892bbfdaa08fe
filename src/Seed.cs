/*
 * Seeds Unity's Random from a player string or from a fresh random number, and returns the seed
 * used so it can be stored with the run.
 */
using UnityEngine;

public class Seed : MonoBehaviour
{
    public static int SetSeed(string Seed)
    {
        int valueMin = -1000000000;
        int valueMax = 1000000000;
        if (string.IsNullOrEmpty(Seed))
        {
            // Range's upper bound is exclusive, so the seed lies between -1000000000 and
            // 999999999.
            int randomSeed = Random.Range(valueMin, valueMax);
            // int.GetHashCode returns the int itself, so hashSeed equals randomSeed.
            int hashSeed = randomSeed.GetHashCode();
            Random.InitState(hashSeed);
            return hashSeed;
        }
        // A non-empty string seeds Random from its hash code.
        int SeedsHash = Seed.GetHashCode();
        Random.InitState(SeedsHash);
        return SeedsHash;
    }

    /// <summary>
    /// Does the same as the empty-string case of the other overload.
    /// </summary>
    public static int SetSeed()
    {
        int valueMin = -1000000000;
        int valueMax = 1000000000;
        int Seed = Random.Range(valueMin, valueMax);
        int hashSeed = Seed.GetHashCode();
        Random.InitState(hashSeed);
        return hashSeed;
    }
}
