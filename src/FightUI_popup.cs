/*
 * Writes the localized round counter, and the wave counter as current over total, into two text
 * fields.
 */
using TMPro;
using UnityEngine;

public class FightUI_popup : MonoBehaviour
{
    [SerializeField] TMP_Text Round_text_count;
    [SerializeField] TMP_Text Wave_text_count;

    /// <summary>
    /// Shows round 1 before any update arrives.
    /// </summary>
    private void Start() => RoundTextUpdate(1);

    public void RoundTextUpdate(int roundCount)
    {
        Round_text_count.text = string.Format("{0}: {1}", LocalizationSystem.Instance.GetLocalizedString("Main: Round"), roundCount);
    }
    public void WaveTextUpdate(int waveCount, int numberOfWave)
    {
        // For example, waveCount 2 and numberOfWave 5 give the wave word followed by "2/5".
        Wave_text_count.text = string.Format("{0} {1}/{2}", LocalizationSystem.Instance.GetLocalizedString("Main: Wave"),
            waveCount, numberOfWave);
    }
}
