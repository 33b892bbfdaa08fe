/*
 * Drives the stats popup for the hero figure and for fight entities such as enemies and
 * mercenaries. SetStatsPopup hooks a pointer-enter trigger on an entity, so hovering calls
 * FigureStatUpdate for a Figure_fight or OnEnterEntity for any other entity. Both paths write
 * portrait, name, HP, damage and defence through MainStats, then fill or hide the effect and
 * impact rows. Those rows are fixed sets of child icons under Effects and Impacts, shown or hidden
 * by index, so no more entries appear than there are icons.
 */
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

public class Stats_popup : MonoBehaviour
{
    //------------- Интерфейс

    [SerializeField]
    private SpriteRenderer Portrait;
    [SerializeField]
    private TMP_Text Title;
    [SerializeField]
    private TMP_Text HP;
    [SerializeField]
    private TMP_Text Damage;
    [SerializeField]
    private TMP_Text Defence;
    [SerializeField]
    private TMP_Text Attack_type_or_Current_dice;
    [SerializeField]
    private TMP_Text To_the_result;

    [Space]
    //------------- Ссылки
    [SerializeField]
    private Figure figure;
    [SerializeField]
    private GameObject Effects;
    [SerializeField]
    private GameObject Impacts;
    //-------------
    public UnityEvent UpdateFigureStats = new UnityEvent();

    private string getLocalizedWord(string keyWord)
    {
        return LocalizationSystem.Instance.GetLocalizedString(keyWord);
    }

    /// <summary>
    /// Read again on every access, so each update uses the language active at that moment.
    /// </summary>
    private int localizationInt => LocalizationSystem.Instance.GetLanguageIndex();

    /*Обновление статистики героя*/
    private void FigureStats(float figureHP, float figureDamage, int figureDefence)
    {
        MainStats(figure.Class_figure.FigureSprite, figure.Class_figure.ClassName[localizationInt], figureHP, figureDamage, figureDefence);

        string currentPointDice;
        // A temporary dice, when set, replaces the class's default dice in the label.
        if (figure.Temporary_dice != null)
            currentPointDice = figure.Temporary_dice.DiceName;
        else
            currentPointDice = figure.Class_figure.ClassMainStats.DefaultDice.DiceName;

        string toTheResult;

        // The negative flag only adds a leading minus: To_the_result 3 with ResultNegative gives
        // "-3".
        if (MainInformation.Instance.MoveSystem.ResultNegative)
            toTheResult = $"-{MainInformation.Instance.MoveSystem.To_the_result}";
        else
            toTheResult = $"{MainInformation.Instance.MoveSystem.To_the_result}";

        Attack_type_or_Current_dice.text = getLocalizedWord("Stats: HP") + ": " + currentPointDice;
        To_the_result.text = getLocalizedWord("Stats: ToTheResult") + ": " + toTheResult;
    }
    /// <summary>
    /// Shows the figure's base stats from FigureMainStats and hides both icon rows.
    /// </summary>
    public void FigureStatUpdate()
    {
        FigureStats(figure.FigureMainStats.HP, figure.FigureMainStats.WeaponDamage, figure.FigureMainStats.Defence);
        ImpactsClear();
        EffectClear();
    }

    public void FigureStatUpdate(Figure_fight figure_fight)
    {
        // Mathf.Clamp with the value itself as the upper bound only lifts negatives: -5 becomes 0,
        // and 40 stays 40.
        float figureCurrentHP = Mathf.Clamp(figure_fight.CurrentHP, 0, figure_fight.CurrentHP);
        FigureStats(figureCurrentHP, figure_fight.Damage, figure_fight.Defence);
        // Effects are shown for the figure, but impacts are always hidden on this path.
        EffectPopup(figure_fight);
        ImpactsClear();
    }
    /*Обновление информации о наемниках и Врагов*/
    public void OnEnterEntity(EntityFightStats Entity)
    {
        MainStats(Entity.Entity_sprite, Entity.EntityName[localizationInt], Entity.CurrentHP, Entity.Damage, Entity.Defence);
        EffectPopup(Entity);
        ImpactPopup(Entity);
        string Attack_type = "";

        // The type line shows EnemyType for an enemy and Attack_type for a mercenary. Any other
        // entity gets an empty type.
        if (Entity is Enemy enemy)
            Attack_type = $"{enemy.EnemyType}";
        else if (Entity is Mercenary_fight mercenary_Fight)
            Attack_type = $"{mercenary_Fight.Attack_type}";

        Attack_type_or_Current_dice.text = getLocalizedWord("Entity: Type") + ": " + Attack_type;
        // The to-the-result line is blanked for entities.
        To_the_result.text = "";
    }

    /*Обновление интерфейса*/
    private void MainStats(Sprite entitySprite, string entityName, float entityHP, float entityDamage, int entityDefence)
    {
        Portrait.sprite = entitySprite;
        Title.text = entityName;
        string entity_hp = entityHP.ToString();
        // HP of one million or more, such as 1500000, is shown as the localized immortality word
        // instead of the number.
        if (entityHP >= 1000000)
        {
            entity_hp = getLocalizedWord("HP: Immortality");
        }
        HP.text = getLocalizedWord("Stats: HP") + ": " + entity_hp;
        // The points word follows the damage value directly, with no space between them.
        Damage.text = $"{getLocalizedWord("Stats: Damage")}: {entityDamage}{getLocalizedWord("Main: Points")}";
        Defence.text = $"{getLocalizedWord("Stats: Defence")}: {entityDefence}";

    }
    //-------- Обновление информации
    /*Очистка иконок в интерфейсе*/
    private void ImpactsClear()
    {
        // i holds the child count once, and j walks every child, so all impact icons are hidden.
        for (int i = this.Impacts.transform.childCount, j = 0; j < i; j++)
        {
            GameObject icon_object = this.Impacts.transform.GetChild(j).gameObject;
            icon_object.SetActive(false);
        }
    }
    private void ImpactPopup(EntityFightStats Entity)
    {
        Impacts[] impacts = null;

        if (Entity is Mercenary_fight mercenary_Fight)
        {
            impacts = mercenary_Fight.ImpactOfMercenaries;
        }
        else if (Entity is Enemy enemy)
        {
            impacts = enemy.ImpactsOfEnemy;
        }

        // An entity that is neither a mercenary nor an enemy, or that has a null impact array,
        // leaves the row fully hidden.
        if (impacts == null)
        {
            ImpactsClear();
            return;
        }

        int ImpactCount = this.Impacts.transform.childCount; //отдельная иконка эффекта героя/врага/наемника
        for (int i = 0; i < ImpactCount; i++)
        {
            GameObject ImpactIcon = this.Impacts.transform.GetChild(i).gameObject;
            // Every icon beyond the impact count is hidden.
            if (impacts.Length <= i)
            {
                ImpactIcon.SetActive(false);
                continue;
            }
            ImpactIcon.SetActive(true);
            // Each shown icon needs Image and Impact_icon components. Its name and description
            // come from the impact's per-language arrays.
            ImpactIcon.GetComponent<Image>().sprite = impacts[i].ImpactSprite;
            Impact_icon impact_icon = ImpactIcon.GetComponent<Impact_icon>();
            impact_icon.ImpactName = impacts[i].ImpactNames[localizationInt];
            impact_icon.ImpactDescription = impacts[i].ImpactDescriptions[localizationInt];
        }
    }
    private void EffectPopup(EntityFightStats Entity)
    {
        int EffectIconCount = this.Effects.transform.childCount; //отдельная иконка эффекта героя/врага/наемника

        // Icons are cleared first, so only this entity's effects are shown.
        EffectClear();

        for (int i = 0; i < Entity.Effects.Length; i++)
        {
            // When there are more effects than icons, the extra effects are not shown: five
            // effects with three icons display only the first three.
            if (EffectIconCount <= i) //если количество эффектов больше, чем подготовлено иконок, то, то выходим
            {
                return;
            }
            GameObject EffectIcon = this.Effects.transform.GetChild(i).gameObject; //получить дочерний элемент родителя(контейнера эффектов)
            // A null effect slot hides its icon; effects after it are still shown.
            if (Entity.Effects[i] == null)
            {
                EffectIcon.SetActive(false);
                continue;
            }
            EffectIcon.SetActive(true);
            Effect_icon effect_icon = EffectIcon.GetComponent<Effect_icon>();
            effect_icon.Effect_name = Entity.Effects[i].EffectNames[localizationInt];
            effect_icon.EffectType = Entity.Effects[i].Type;
            effect_icon.IsStackable = Entity.Effects[i].IsStackable;
            effect_icon.Stackablelevel = Entity.Effects[i].Stackablelevel;
            effect_icon.ValueName = Entity.Effects[i].ValueNames[localizationInt];
            if (Entity.Effects[i].IsStackable)
                effect_icon.Value = Entity.Effects[i].ValuesByStakable[Entity.Effects[i].Stackablelevel];
            else
                effect_icon.Value = Entity.Effects[i].Value;
            effect_icon.Effect_description = Entity.Effects[i].Descriptions[localizationInt];
            // Round_count_effect is read with the same index, so it must run parallel to Effects.
            effect_icon.Effect_round = Entity.Round_count_effect[i];
            EffectIcon.GetComponent<Image>().sprite = Entity.Effects[i].Effect_sprite;
        }
    }
    /*Очистка иконок в интерфейсе*/
    private void EffectClear()
    {
        for (int i = this.Effects.transform.childCount, j = 0; j < i; j++)
        {
            GameObject icon_object = this.Effects.transform.GetChild(j).gameObject;
            icon_object.SetActive(false);
        }
    }
    //Показать окно статистики при наведении курсора мыши
    public void SetStatsPopup(EntityFightStats entity)
    {
        // An EventTrigger is added only if the entity lacks one. Each call still appends another
        // PointerEnter entry, so calling this twice for one entity runs both handlers on every
        // hover.
        if (!entity.GetComponent<EventTrigger>())
            entity.gameObject.AddComponent<EventTrigger>();
        EventTrigger trigger = entity.GetComponent<EventTrigger>();
        EventTrigger.Entry entry = new EventTrigger.Entry();
        entry.eventID = EventTriggerType.PointerEnter;
        if (entity is Figure_fight)
        {
            // The lambda captures the entity, so its stats are read when the pointer enters, not
            // when the trigger is set up.
            entry.callback.AddListener((eventData) => { FigureStatUpdate(entity as Figure_fight); });
        }
        else
        {
            entry.callback.AddListener((eventData) => { OnEnterEntity(entity); });
        }
        trigger.triggers.Add(entry);
    }

}
