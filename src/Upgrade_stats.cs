/*
 * Sells stat upgrades for a chosen material: each button adds a fixed amount to the figure's HP,
 * defence or weapon damage and takes Price from that material. The figure and the material storage
 * are found in Start by the object names "Figure" and "Materials", so the buttons work only after
 * Start has run.
 */
using UnityEngine;

public class Upgrade_stats : MonoBehaviour
{
    private Figure _figure;
    private Material_count _material;

    [SerializeField] private Materials _select_material;

    [SerializeField] private int Price,
                                Upgrade_max_HP,
                                Upgrade_Defense,
                                Upgrade_Weapon_damage;

    void Start()
    {
        _figure     = GameObject.Find("Figure").GetComponent<Figure>();
        _material   = GameObject.Find("Materials").GetComponent<Material_count>();
    }

    /// <summary>Нажатие на кнопку "Улучшить здоровье"</summary>
    public void OnClickUpgradeMaxHP()
    {
        // A count equal to Price is enough. Every list entry with the chosen material that can pay
        // applies the upgrade once, so duplicate entries in the list would upgrade and charge more
        // than once.
        for (int i = 0; i < _material.material.Length; i++)
        {
            if (_select_material == _material.material[i].Material_name && Price <= _material.material[i].count)
            {
                _figure.FigureMainStats.HP += Upgrade_max_HP;

                _material.material[i].RemoveMaterial(Price);
            }
        }
    }

    /// <summary>Нажатие на кнопку "Улучшить защиту"</summary>
    public void OnClickUpgradeDefence()
    {
        for (int i = 0; i < _material.material.Length; i++)
        {
            if (_select_material == _material.material[i].Material_name && Price <= _material.material[i].count)
            {
                _figure.FigureMainStats.Defence += Upgrade_Defense;

                _material.material[i].RemoveMaterial(Price);
            }
        }
    }

    /// <summary>Нажатие на кнопку "Улучшить урон"</summary>
    public void OnClickUpgradeWeaponDamage()
    {
        for (int i = 0; i < _material.material.Length; i++)
        {
            if (_select_material == _material.material[i].Material_name && Price <= _material.material[i].count)
            {
                _figure.FigureMainStats.WeaponDamage += Upgrade_Weapon_damage;

                _material.material[i].RemoveMaterial(Price);
            }
        }
    }
}
