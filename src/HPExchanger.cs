/*
 * Trades the figure's HP for material: each accepted click takes 2 HP, adds 10 units of the
 * current random material, then rolls a new material and shows its icon. The figure is found by
 * the scene object name "Figure" in Start, and the first material is rolled there too, so clicks
 * rely on Start having run.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>Обменивает ресурсы с основного персонажа</summary>
public class HPExchanger : MonoBehaviour
{
    private int _amountOfHpGiven = 2;
    private int _amountOfMaterialIssued = 10;
    private Figure _figure;
    private Materials _currentMaterial;
    public Image MaterialIcon;

    // Start is called before the first frame update
    private void Start()
    {
        _figure = GameObject.Find("Figure").GetComponent<Figure>();
        RandomizeMaterial();
    }

    public void OnClickExchange()
    {
        // The strict comparison keeps HP above zero: with 3 HP the trade leaves 1, and with 2 HP
        // it is refused.
        if (_figure.FigureMainStats.HP > _amountOfHpGiven)
        {
            _figure.FigureMainStats.HP -= _amountOfHpGiven;

            PopupSingleton.Instance.StatsPopup.UpdateFigureStats.Invoke();

            ConsumablesLinks.Instance.Materials.material[ConsumablesLinks.Instance.Materials.GetMaterialListIndexByMaterial(_currentMaterial)].AddMaterial(_amountOfMaterialIssued);

            RandomizeMaterial();
        }
    }

    /// <summary>Выбирает случайный материал</summary>
    private void RandomizeMaterial()
    {
        _currentMaterial = ConsumablesLinks.Instance.Materials.RandomMaterial();

        MaterialIcon.sprite = ConsumablesLinks.Instance.Materials.MaterialSprite(_currentMaterial);
    }
}
