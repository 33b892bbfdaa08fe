using UnityEngine;

/// <summary>Делит вратчающийся стол, его поля и их назначения</summary>
[CreateAssetMenu(fileName = "TableSettings", menuName = "Other/Table/TableSettings")]
public class TableSettings : ScriptableObject
{
    /// <summary>Коллекция полей</summary>
    public CollectionOfFields Fields;
    /// <summary>
    /// The four block backgrounds are for the left, right, bottom and top areas of the table.
    /// </summary>
    [Space(15)]
    /// <summary>Спрайт вращающегося стола</summary>
    public Sprite TableSprite;
    /// <summary>Задний план для поля с руной в левый угол</summary>
    public Sprite EnchantmentBlockSprite;
    /// <summary>Задний план для поля с наймом в правый угол</summary>
    public Sprite MercenaryBlockSprite;
    /// <summary>Задний план для поля с покупкой имущества героя в низу</summary>
    public Sprite MaterialBlockSprite;
    /// <summary>Задний план для поля с инфомацией о полях и состоянии героя в верху</summary>
    public Sprite InformationBlockSprite;

    /// <summary>
    /// Flags that skip generating the given kinds of fields when building the table.
    /// </summary>
    [Space(15)]
    public bool DontSpawnFieldsByTier;
    /// <summary>Не создавать специальные зоны.<br/><b>Основное используемое правило</b>, используемое при создании уровней полей вращающегося стола</summary>
    public bool DontSpawnSpecialFields;
    public bool DontSpawnEventFields;
    public bool DontSpawnSecretFields;
}
