/*
 * Asset that lists the effect prefabs; Apply_effect indexes this array by position.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Effects_database", menuName = "Other/Database/Effects_database")]
public class Effects_database : ScriptableObject
{
    public Effects[] Effects;
}
