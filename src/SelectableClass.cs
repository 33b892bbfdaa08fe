/*
 * Holds one hero class asset on a scene object.
 */
using UnityEngine;

public class SelectableClass : MonoBehaviour
{
    public FigureClass CurrentClass;
}
