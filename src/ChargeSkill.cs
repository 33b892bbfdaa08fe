/*
 * Shows the charges of the skill in CurrentSelectedSkill as a row of bar images, and keeps
 * AmountOfReadyChargesBars as the list of bars that count as ready. SpawnChargesBar sets the row
 * up, either full or partly filled. UpdateReadyCharges then fills it one bar at a time. Once every
 * charge is ready, a coroutine turns the bars to the charged color after half a second and sets
 * SkillIsCharged. RemoveTheCharge empties the row and RestoreCharge repaints it full.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ChargeSkill : MonoBehaviour
{
    [SerializeField] private Skill_Selected CurrentSelectedSkill;
    /// <summary>
    /// Every bar slot on screen, in fill order; a skill uses only its first AmountOfCharges of
    /// them.
    /// </summary>
    [SerializeField] private GameObject[] AllChargesBars;
    [Space]
    [SerializeField] private List<GameObject> AmountOfReadyChargesBars = new List<GameObject>();

    private Color NotReadyChargedSkillColor = new Color32(255, 64, 64, 255);
    private Color ReadyChargeSkillColor = new Color32(29, 200, 34, 255);
    private Color DischargedSkillColor = new Color32(0, 0, 0, 255);
    private Color ChargedSkillColor = new Color32(255, 255, 255, 255);

    /// <summary>
    /// This is also the index of the next bar that UpdateReadyCharges fills.
    /// </summary>
    public int CountOfReadyChargesBars => AmountOfReadyChargesBars.Count;

    /// <summary>
    /// Marks the first AmountOfCharges bars as ready and charged and paints the rest discharged;
    /// with 5 bars and 3 charges, bars 0 to 2 are charged and bars 3 and 4 discharged. A
    /// Skill_Passive gets no ready bars, yet SkillIsCharged is still set.
    /// </summary>
    public void SpawnChargesBar()
    {
        AmountOfReadyChargesBars.Clear();

        for (int i = 0; i < AllChargesBars.Length; i++)
        {
            if (CurrentSelectedSkill.CurrentSkill.AmountOfCharges == AmountOfReadyChargesBars.Count
            || CurrentSelectedSkill.CurrentSkill is Skill_Passive)
            {
                Image Charge = AllChargesBars[i].GetComponent<Image>();
                Charge.color = DischargedSkillColor;
            }
            else
            {
                AmountOfReadyChargesBars.Add(AllChargesBars[i]);
                Image Charge = AllChargesBars[i].GetComponent<Image>();
                Charge.color = ChargedSkillColor;
            }
        }

        CurrentSelectedSkill.SkillIsCharged = true;
    }

    /// <summary>
    /// With 5 bars, 3 charges and setReadyCharges 1, bar 0 gets the ready color, bars 1 and 2 the
    /// not-ready color and bars 3 and 4 the discharged color.
    /// </summary>
    public void SpawnChargesBar(int setReadyCharges)
    {
        if (setReadyCharges > CurrentSelectedSkill.CurrentSkill.AmountOfCharges)
        {
            Debug.LogWarning("Error! It was not possible to set the required amount. The number of charges of the skill is less than the set value");
            return;
        }

        // Zero and a full count both give the fully charged row built by the method above.
        if (setReadyCharges == CurrentSelectedSkill.CurrentSkill.AmountOfCharges || setReadyCharges == 0)
        {
            SpawnChargesBar();
            return;
        }

        AmountOfReadyChargesBars.Clear();
        CurrentSelectedSkill.SkillIsCharged = false;

        for (int i = 0; i < AllChargesBars.Length; i++)
        {
            if (CurrentSelectedSkill.CurrentSkill.AmountOfCharges <= i
            || CurrentSelectedSkill.CurrentSkill is Skill_Passive)
            {
                Image Charge = AllChargesBars[i].GetComponent<Image>();
                Charge.color = DischargedSkillColor;
            }
            else if (setReadyCharges > i)
            {
                AmountOfReadyChargesBars.Add(AllChargesBars[i]);
                Image Charge = AllChargesBars[i].GetComponent<Image>();
                Charge.color = ReadyChargeSkillColor;
            }
            else
            {
                Image Charge = AllChargesBars[i].GetComponent<Image>();
                Charge.color = NotReadyChargedSkillColor;
            }
        }
    }

    /// <summary>
    /// Appends the bar at index CountOfReadyChargesBars, so bars fill left to right; it needs fewer
    /// ready bars than AllChargesBars holds.
    /// </summary>
    public void UpdateReadyCharges()
    {
        AmountOfReadyChargesBars.Add(AllChargesBars[CountOfReadyChargesBars]);

        Image ChargeImage = AmountOfReadyChargesBars[CountOfReadyChargesBars - 1].GetComponent<Image>();
        ChargeImage.color = ReadyChargeSkillColor;

        if (CountOfReadyChargesBars == CurrentSelectedSkill.CurrentSkill.AmountOfCharges)
        {
            StartCoroutine(UpdateColorReadyCharge());
        }
    }

    /// <summary>
    /// Ready bars keep the ready color for half a second, and SkillIsCharged turns true only after
    /// that delay.
    /// </summary>
    private IEnumerator UpdateColorReadyCharge()
    {
        yield return new WaitForSeconds(0.5f);

        for (int i = 0; i < CountOfReadyChargesBars; i++)
        {
            Image ChargeImage = AmountOfReadyChargesBars[i].GetComponent<Image>();
            ChargeImage.color = ChargedSkillColor;
        }

        CurrentSelectedSkill.SkillIsCharged = true;
    }

    /// <summary>
    /// Only the skill's own bars are repainted, so extra slots keep the discharged color.
    /// </summary>
    public void RemoveTheCharge()
    {
        for (int i = 0; i < CurrentSelectedSkill.CurrentSkill.AmountOfCharges; i++)
        {
            Image ChargeImage = AllChargesBars[i].GetComponent<Image>();
            ChargeImage.color = NotReadyChargedSkillColor;
        }

        AmountOfReadyChargesBars.Clear();

        CurrentSelectedSkill.SkillIsCharged = false;
    }

    /// <summary>
    /// Only repaints the bars; AmountOfReadyChargesBars is left as it is, so
    /// CountOfReadyChargesBars does not change.
    /// </summary>
    public void RestoreCharge()
    {
        for (int i = 0; i < CurrentSelectedSkill.CurrentSkill.AmountOfCharges; i++)
        {
            Image ChargeImage = AllChargesBars[i].GetComponent<Image>();
            ChargeImage.color = ChargedSkillColor;
        }

        CurrentSelectedSkill.SkillIsCharged = true;
    }
}
