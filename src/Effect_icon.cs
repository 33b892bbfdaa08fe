/*
 * Plain data holder for one status effect, read by Information_popup.EffectOnEnter to fill its
 * hover popup.
 */
using UnityEngine;

public class Effect_icon : MonoBehaviour
{
    public string Effect_name;

    public EffectType EffectType;

    public bool IsStackable;
    public int Stackablelevel;

    public string ValueName;
    public int Value;

    public string Effect_description;

    public int Effect_round;
}
