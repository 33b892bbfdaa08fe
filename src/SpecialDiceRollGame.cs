/*
 * Runs the city dice game. Choosing a die sets the award text and resets the faces, and a click
 * starts a roll that costs 10 precious stones. The roll stores two random results, plays a spin
 * animation, then shows the results and, if they match, grants a reward chosen by the die's side
 * count. _rollIsActive is set when a roll starts and cleared only after the result is judged, so
 * clicks in between are ignored.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;
using UnityEngine.SceneManagement;

/// <summary>Специальный класс для игры "Кости" в городе</summary>
public class SpecialDiceRollGame : MonoBehaviour
{
    [SerializeField]
    private DiceSelection_DiceRollGame SelectedDice;
    /// <summary>
    /// Cost of one roll in _usedMaterial, paid whether or not the roll wins.
    /// </summary>
    private int _slotPrice = 10;
    private Materials _usedMaterial = Materials.PreciousStones;

    /// <summary>
    /// Amount of a random material granted by a win with the four-sided die.
    /// </summary>
    private int _amountOfMaterialIssued = 20;
    private int _passiveEnchantmentLevel = 1;

    [SerializeField]
    private Card_dropout Card_Dropout;

    [SerializeField]
    private Image[] DicesImages;

    [SerializeField]
    private TMP_Text AwardText;

    private bool _rollIsActive = false;

    public void SelectDice(DiceSelection_DiceRollGame dice)
    {
        SelectedDice = dice;
        AwardText.text = dice.AwardText;
        for (int i = 0; i < DicesImages.Length; i++) {
            DicesImages[i].sprite = dice.Dice.DiceImages[0];
        }
    }

    /// <summary>Если кликнуть на кубик, то запускается бросок кубиков</summary>
    public void OnClickDice() {
        // The coroutine is started by name, so renaming RollDice stops this call from finding it.
        StartCoroutine("RollDice");
    }

    /// <summary>Запуск броска кубиков</summary>
    public IEnumerator RollDice()
    {
        if (ConsumablesLinks.Instance.Materials.material[ConsumablesLinks.Instance.Materials.GetMaterialListIndexByMaterial(_usedMaterial)].count < _slotPrice || _rollIsActive)
        {
            // Выходим, если нет материалов или бросок уже идёт
        }
        else
        {
            // Бросок активен
            // The flag is set before the wait and the animation, so repeated clicks during the
            // roll are ignored.
            _rollIsActive = true;
            // When the card dropout is active, the roll waits one frame and then continues; it
            // does not wait until the dropout closes.
            if (Card_Dropout.IsActive) yield return null;
            // В массив записывается случайное значение
            // The int Range excludes its upper bound, so a DiceNumber of 4 rolls 1 to 4.
            diceResults[0] = Random.Range(1, SelectedDice.Dice.DiceNumber + 1);
            diceResults[1] = Random.Range(1, SelectedDice.Dice.DiceNumber + 1);

            // Запуск анимации
            StartCoroutine(DiceRollAnimation());

            // The price is taken after the animation is started; the animation's first step runs
            // before this line, but the outcome is already fixed in diceResults.
            ConsumablesLinks.Instance.Materials.material[ConsumablesLinks.Instance.Materials.GetMaterialListIndexByMaterial(_usedMaterial)].RemoveMaterial(_slotPrice);
        }
    }

    private void IdenticalNumbers()
    {
        // Если выпал одинаковый результат, то запускается награда
        if (diceResults[0] == diceResults[1])
        {
            AudioSystem.Instance.PlaySFX("DiceGameWinSFX");
            // Side counts other than 4, 8, 12 and 20 play the win sound but grant nothing.
            switch (SelectedDice.Dice.DiceNumber)
            {
                case 4: MaterialDrop(); break;
                case 8: RandomCardDrop(); break;
                case 12: RandomPassiveEnchantments(); break;
                case 20: SpecialCardSpawn(); break;
            }
        }
        else AudioSystem.Instance.PlaySFX("DiceGameLoseSFX");
        // Reached on both win and loss, so a new roll is allowed only after the animation has
        // finished.
        _rollIsActive = false;
    }

    /// <summary>Добывает случайный материал</summary>
    private void MaterialDrop()
    {
        Materials random_materials = ConsumablesLinks.Instance.Materials.RandomMaterial();
        ConsumablesLinks.Instance.Materials.material[ConsumablesLinks.Instance.Materials.GetMaterialListIndexByMaterial(random_materials)].AddMaterial(_amountOfMaterialIssued);
    }
    
    private void RandomCardDrop()
    {
        Card_Dropout.OnCardDropout(Card_Dropout.transform, null);
    }

    private void RandomPassiveEnchantments()
    {
        // A random index below the enchantment array's length is cast to EnchantmentsList, so the
        // enum values are expected to line up with that array.
        EnchantmentsList newEnchantment = (EnchantmentsList)Random.Range(0, EnchantmentStats.Instance.Enchantments.Length);
        // A _passiveEnchantmentLevel of 1 takes the second entry of the enchantment's value list.
        EnchantmentStats.Instance.AddPermanentEnchantments(EnchantmentStats.Instance.GetPermanentEnchantmentListByType(EnchantmentType.Positive), newEnchantment, EnchantmentStats.Instance.GetEnchantmentValuesByList(newEnchantment).EnchantmetsValues[_passiveEnchantmentLevel]);
        EnchantmentStats.Instance.UpdateByEnchantmentsValue(EnchantmentStats.Instance.GetEnchantmentByType(newEnchantment, EnchantmentType.Positive), EnchantmentType.Positive);
    }

    private void SpecialCardSpawn() {
        Card_dropout chest = new Card_dropout() {
            IsSpecifiedCard = true,
            SpecifiedIdCard = 25 /*Индекс карты (начиная с "0")*/
        };
        chest.OnCardDropout(Card_Dropout.transform, Card_Dropout);
    }

    /// <summary>
    /// Holds one result per die. DiceResprite reads it by image index, so DicesImages holds at most
    /// two images. A result r shows face r, so DiceImages needs DiceNumber + 1 entries.
    /// </summary>
    private int[] diceResults = new int[2];
    private IEnumerator DiceRollAnimation()
    {
        AudioSystem.Instance.PlaySFX("DiceThrowSFX");
        for (int i=0;i < 15;i++)
        {
            for (int j=0; j < DicesImages.Length; j++)
            {
                // The int Range excludes its upper bound, so spin faces come from indexes 1 to
                // Length - 2; with 5 images, that is faces 1 to 3.
                int rand = Random.Range(1,SelectedDice.Dice.DiceImages.Length-1);
                DicesImages[j].GetComponent<Image>().sprite = SelectedDice.Dice.DiceImages[rand];
            }
            yield return new WaitForSeconds(0.03f);
        }

        yield return new WaitForSeconds(0.35f);
        DiceResprite(SelectedDice.Dice);
        DiceScale();
        // The short pause lets the scale-up begin before the result is judged and rewarded.
        yield return new WaitForSeconds(0.1f);

        IdenticalNumbers();
    }

    /// <summary>Коригирует выпавший кубик</summary>
    /// <param name="dice">Выбранный кубик</param>
    public void DiceResprite(Dice dice)
    {
        for (int i = 0; i < DicesImages.Length; i++)
        {
            DicesImages[i].GetComponent<Image>().sprite = dice.DiceImages[diceResults[i]];
        }
    }

    /// <summary>Анимация кубиков. При выпадении увеличивает их моасштабы и возвращает обратно</summary>
    private void DiceScale()
    {
        for (int i=0; i < DicesImages.Length; i++)
        {
            // значения 1.2-для увеличения, 1-конечное значение; 0.3-время
            Sequence mySeq = DOTween.Sequence();
            mySeq.Append(DicesImages[i].transform.DOScale(1.2f,0.3f)).Append(DicesImages[i].transform.DOScale(1,0.3f));
        }
    }
}
