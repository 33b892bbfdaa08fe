/*
 * Rolls the hero's dice, moves the board position and plays the matching animations. A click runs
 * DiceThrow, which adds the roll to field_count, clamped to 1 through 68, and stores the landing
 * Field in MainInformation. It then starts two coroutines together: DiceThrowAnimation flickers
 * and shows the dice, then starts a fight on an incomplete field, while MoveFigure tweens the
 * piece after 2.5 seconds. IsThrow blocks new throws until the dice animation ends. To_the_result
 * and ResultNegative change the next roll and are reset after each throw.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class MoveFigureSystem : MonoBehaviour
{
    public int field_count = 0;

    /// <summary>
    /// A bonus added once for each dice to the next roll.
    /// </summary>
    public int To_the_result = 0;

    public bool ResultNegative;

    /// <summary>
    /// The position before the last roll; MoveFigure compares it with field_count to find which
    /// corners were crossed.
    /// </summary>
    private int PreviousResult;

    public List<int> diceResults = new List<int>();

    public List<GameObject> SpawnedDices = new List<GameObject>();

    [SerializeField] private Figure figure;

    [SerializeField] private GameObject DicePrefab;
    
    [SerializeField] private Fight_Active_Script Fight_Activate;

    [SerializeField] private Field_planes FieldsPlanes;

    private GameObject droppedField;

    /// <summary>
    /// Board positions of the three side corners, matched by index with FieldsPlanes.Corner.
    /// </summary>
    readonly int[] SideFields = new int[] { 17, 34, 51 };

    public bool IsThrow { get; private set; }
    private Dice currentDice;

    private void Start()
    {
        currentDice = figure.FigureMainStats.DefaultDice;
        DicesSpawn(figure.FigureMainStats.DefaultDice);
    }

    public void OnClick() => DiceThrow();

    private void DiceThrow()
    {
        if (!IsThrow)
        {
            AudioSystem.Instance.PlaySFX("DiceThrowSFX");

            IsThrow = true;

            if (figure.Temporary_dice == null)
                currentDice = figure.FigureMainStats.DefaultDice;
            else
                currentDice = figure.Temporary_dice;

            DiceSumResult(currentDice);

            droppedField = FieldsPlanes.GetFieldByCount(field_count).transform.GetChild(0).gameObject;

            // Set before the coroutines start, because DiceThrowAnimation reads IsComplete from
            // this field at its end.
            MainInformation.Instance.CurrentField = droppedField.GetComponent<Field>();

            if (MainInformation.Instance.CurrentField.FieldType == Field_Type.SpecialField 
            || MainInformation.Instance.CurrentField.FieldType == Field_Type.CornerField)
            {
                MainInformation.Instance.IsSpecialField = true;
            }

            // Started by name, so renaming either coroutine needs these strings changed too.
            StartCoroutine("DiceThrowAnimation");
            StartCoroutine("MoveFigure");
        }
    }

    public IEnumerator MoveFigure()
    {
        yield return new WaitForSeconds(2.5f);

        Sequence moveFigureAnim = DOTween.Sequence();

        for (int i = 0; i < SideFields.Length; i++)
        {
            // Adds a corner waypoint for every corner crossed, in the order the figure meets them;
            // from 15 to 40 the figure goes through corners 0 and 1, then to field 40, and back
            // from 40 to 15 through corners 1 and 0.
            int c = field_count < PreviousResult ? SideFields.Length - 1 - i : i;
            if (PreviousResult < SideFields[c] && field_count > SideFields[c] || PreviousResult > SideFields[c] && field_count < SideFields[c])
            {
                moveFigureAnim.Append(figure.transform.DOMove(FieldsPlanes.Corner[c].transform.GetChild(0).position, 0.2f));
            }
        }

        // The last tween goes to the landing field; each tween takes 0.2 seconds and runs after
        // the one before it.
        moveFigureAnim.Append(figure.transform.DOMove(FieldsPlanes.GetFieldByCount(field_count).transform.GetChild(0).position, 0.2f));

        AudioSystem.Instance.PlaySFX("MoveFigureSFX");
    }

    private IEnumerator DiceThrowAnimation()
    {
        // Fifteen random faces 0.02 seconds apart, then the real faces appear about 0.65 seconds
        // after the throw.
        for (int i = 0; i < 15; i++)
        {
            for (int a = 0; a < SpawnedDices.Count; a++)
            {
                int rand = UnityEngine.Random.Range(1, currentDice.DiceImages.Length - 1);
                SpawnedDices[a].GetComponent<Image>().sprite = currentDice.DiceImages[rand];
            }

            yield return new WaitForSeconds(0.02f);
        }

        yield return new WaitForSeconds(0.35f);

        DiceResprite(currentDice);
        DiceScale();

        yield return new WaitForSeconds(1.8f);

        // An incomplete field starts a fight and removes the dice; IsSpecialField is reset only on
        // the completed path.
        if (MainInformation.Instance.CurrentField.IsComplete == false)
        {
            IsThrow = false;
            FightMainInformation.Instance.IsFight = true;
            Fight_Activate.FightActiveEvent.Invoke();
            DiceDestroy();
        }
        else
        {
            FightMainInformation.Instance.IsFight = false;
            MainInformation.Instance.IsSpecialField = false;
            IsThrow = false;
        }

        // Clearing these here means a bonus or a reversal applies to one throw only.
        To_the_result = 0;
        diceResults.Clear();
        ResultNegative = false;

        if (figure.Temporary_dice != null)
        {
            figure.Temporary_dice = null;
            currentDice = figure.FigureMainStats.DefaultDice;
            // Dice left on a completed field are the temporary ones: the default dice replace them.
            if (SpawnedDices.Count != 0) SpawnTemporaryDice(currentDice);
        }
    }

    /// <summary>
    /// Two six-sided dice rolling 3 and 5 with To_the_result 1 give 8 + 1 × 2 = 10; with
    /// ResultNegative this becomes -10, and from field 20 the figure lands on 10. Past either end
    /// the position stops at 1 or 68 instead of wrapping.
    /// </summary>
    private void DiceSumResult(Dice dice)
    {
        for (int i = 0; i < dice.DiceQuantity; i++)
        {
            // The int Range excludes its upper bound, so a DiceNumber of 6 rolls 1 to 6.
            int result = UnityEngine.Random.Range(1, dice.DiceNumber + 1);
            diceResults.Add(result);
        }

        int finalResult = 0;

        foreach (int r in diceResults)
        {
            finalResult += r;
        }

        finalResult += To_the_result * dice.DiceQuantity;

        if (ResultNegative == true)
        {
            finalResult *= -1;
        }

        PreviousResult = field_count;
        field_count += finalResult;
        field_count = Mathf.Clamp(field_count, 1, 68);
    }

    public void SpawnTemporaryDice(Dice dice)
    {
        DiceDestroy();
        DicesSpawn(dice);
    }

    /// <summary>
    /// Resets each spawned dice to image 0, the face new dice are spawned with.
    /// </summary>
    public void SpawnDiceResprite(Dice dice)
    {
        for (int a = 0; a < SpawnedDices.Count; a++)
        {
            SpawnedDices[a].GetComponent<Image>().sprite = dice.DiceImages[0];
        }
    }

    /// <summary>
    /// Image index n shows a roll of n, so DiceImages needs an entry for every value up to
    /// DiceNumber, and diceResults needs at least one entry per spawned dice.
    /// </summary>
    public void DiceResprite(Dice dice)
    {
        for (int a = 0; a < SpawnedDices.Count; a++)
        {
            SpawnedDices[a].GetComponent<Image>().sprite = dice.DiceImages[diceResults[a]];
        }
    }

    /// <summary>
    /// Every dice grows to 1.5 and back over 0.6 seconds, all at the same time.
    /// </summary>
    private void DiceScale()
    {
        for (int a = 0; a < SpawnedDices.Count; a++)
        {
            Sequence DiceScaleAnimation = DOTween.Sequence();

            DiceScaleAnimation.Append(SpawnedDices[a].transform.DOScale(1.5f, 0.3f)).Append(SpawnedDices[a].transform.DOScale(1f, 0.3f));
        }
    }

    public IEnumerator DiceRollImage()
    {
        for (int a = 0; a < SpawnedDices.Count; a++)
        {
            int rand = UnityEngine.Random.Range(1, currentDice.DiceImages.Length - 1);
            SpawnedDices[a].GetComponent<Image>().sprite = currentDice.DiceImages[rand];
        }

        yield return new WaitForSeconds(0.2f);
    }

    /// <summary>
    /// Uses currentDice, which is already back to the default dice after a temporary one was used.
    /// </summary>
    public void DicesSpawnAfterWin() => DicesSpawn(currentDice);

    private void DicesSpawn(Dice dice)
    {
        for (int i = 0; i < dice.DiceQuantity; i++)
        {
            GameObject dices = Instantiate(DicePrefab, gameObject.transform);
            dices.GetComponent<Image>().sprite = dice.DiceImages[0];
            SpawnedDices.Add(dices);
        }
    }

    public void DiceDestroy()
    {
        foreach (var dice in SpawnedDices)
        {
            Destroy(dice);
        }

        SpawnedDices.Clear();
    }
}
