/*
 * Builds the game board. Each of the four sides gets sixteen tiles, laid as runs of biome tiles,
 * with an event sometimes written over a recent biome tile, a special tile sometimes added after
 * it, and at most one three-tile secret run per board. A per-side counter marks the next empty
 * tile and moves only when a tile is added. Biome picks avoid repeats across all sides until every
 * biome has been used. The boss slot is set last, and then every tile's image gets a random sprite
 * from its set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class field_spawn2 : MonoBehaviour
{
    #region FIELD STATS
    //Settings

    [SerializeField] private bool DontSpawnTheBoss;

    [SerializeField] private GameObject FieldSettings;
    [SerializeField] private GameObject LoadScreen;

    //FieldChance
    [Header("FieldChance")]
    [SerializeField] private int Chance_to_spawn_event = 35;
    [SerializeField] private int Chance_to_spawn_special = 55;
    [SerializeField] private int Chance_to_spawn_secret_fields = 5;
    
    //FieldCount
    private readonly int fieldQuantity = 16;
    /// <summary>
    /// Indexed by tier, each entry is the highest roll that selects that tier; the scan never reads
    /// entries 0 and 1.
    /// </summary>
    private readonly int[] fieldsTierSpawnToChance = { 0, 100, 60, 40, 20, 5 };

    /// <summary>
    /// Per-side count of filled tiles, which is also the index of the next empty tile, and never
    /// passes fieldQuantity.
    /// </summary>
    private int fieldCountLeft = 0;
    private int fieldCountRight = 0;
    private int fieldCountUp = 0;
    private int fieldCountDown = 0;

    //DataBase
    private Field_Type_Object _fieldType;
    private Field_planes _field_planes;

    //In use
    private GameObject planes;
    private Field sideComponent;
    private GameObject LoadScreenInstantiate;

    //SecretField
    private bool SecretFieldsIsSpawned = false;
    #endregion

    #region RANDOM
    /// <summary>
    /// Biome indices used since the last reset, so that no biome repeats until all have appeared.
    /// </summary>
    private List<int> randomBiomeList = new();
    private int GetRandomNumber(int minValue, int maxValue) => Random.Range(minValue, maxValue);

    /// <summary>
    /// Integer Random.Range excludes the maximum, so this returns 3, 4 or 5.
    /// </summary>
    private int GetRandomCountField() => GetRandomNumber(3, 6);
    /// <summary>
    /// Rolls 1 to 100 and returns the highest tier whose entry is at least the roll: a roll of 3
    /// gives tier 5, 30 gives tier 3 and 75 gives tier 1. That makes tiers 5 down to 1 come up 5,
    /// 15, 20, 20 and 40 percent of the time.
    /// </summary>
    private int GetRandomFieldTier()
    {
        int roll = GetRandomNumber(1, 101);
        for (int i = fieldsTierSpawnToChance.Length - 1; i >= 2; i--)
        {
            if (roll <= fieldsTierSpawnToChance[i])
            {
                return i;
            }
        }
        return 1;
    }
    #endregion

    #region COUNT_METHODS
    /// <summary>
    /// Reads a side's counter, or with IncreaseInt advances it and returns the value from before
    /// the increment; an unknown side reads 0.
    /// </summary>
    private int CountField(Side _side, bool IncreaseInt)
    {
        if (_side == Side.Left)
        {
            if (IncreaseInt)
            {
                return fieldCountLeft++;
            }
            else
            {
                return fieldCountLeft;
            }
        }
        else if (_side == Side.Up)
        {
            if (IncreaseInt)
            {
                return fieldCountUp++;
            }
            else
            {
                return fieldCountUp;
            }
        }
        else if (_side == Side.Right)
        {
            if (IncreaseInt)
            {
                return fieldCountRight++;
            }
            else
            {
                return fieldCountRight;
            }
        }
        else if (_side == Side.Down)
        {
            if (IncreaseInt)
            {
                return fieldCountDown++;
            }
            else
            {
                return fieldCountDown;
            }
        }
        return 0;
    }
    #endregion

    #region SPAWN_CONDITIONS
    /// <summary>
    /// Rolls 1 to 100, so the chance is a percentage: 35 succeeds on 35 of 100 rolls, 0 never
    /// succeeds and 100 always does.
    /// </summary>
    private bool OnSpawnField(int Chance_to_spawn)
    {
        int roll = GetRandomNumber(1, 101);
        if (roll >= 1 && roll <= Chance_to_spawn)
        {
            return true;
        }
        return false;
    }

    private bool OnReplaceSprite()
    {
        if (fieldCountLeft == fieldQuantity && fieldCountUp == fieldQuantity && fieldCountRight == fieldQuantity && fieldCountDown == fieldQuantity) return true; else return false;
    }
    #endregion

    #region TIERCUSTOMIZATION
    /// <summary>
    /// At least one special field must have the rolled tier, because an empty list makes
    /// Random.Range(0, 0) return 0 and the index fails.
    /// </summary>
    private SpecialField RandomSpecialFieldByTier()
    {
        var specialFields = SpecialFieldsByTier();
        return specialFields[Random.Range(0, specialFields.Count)];
    }

    private List<SpecialField> SpecialFieldsByTier()
    {
        int fieldTier = GetRandomFieldTier();
        List<SpecialField> newList = new();

        for (int i = 0; i < _fieldType.TableSettings.Fields.SpecialField.Length; i++)
        {
            if (_fieldType.TableSettings.Fields.SpecialField[i].Field_Tier == fieldTier)
            {
                newList.Add(_fieldType.TableSettings.Fields.SpecialField[i]);
            }
        }
        return newList;
    }
    #endregion

    #region UNITY_METHODS
    /// <summary>
    /// Runs before Start, so the load screen is up and FieldSettings is resolved (by scene name
    /// when unset) before the board is built.
    /// </summary>
    private void Awake()
    {
        if (LoadScreen != null)
        {
            LoadScreenInstantiate = Instantiate(LoadScreen);
            LoadScreenInstantiate.SetActive(true);
        }

        if (FieldSettings == null) FieldSettings = GameObject.Find("Field_Settings");
    }
    private void Start()
    {
        _fieldType = FieldSettings.GetComponent<Field_Type_Object>();
        _field_planes = FieldSettings.GetComponent<Field_planes>();

        SpawnTheEntireBoard();
    }
    #endregion

    #region SPAWN_FIELDS
    /// <summary>
    /// The sides fill in a fixed order and share randomBiomeList, so biome variety carries over
    /// from one side to the next.
    /// </summary>
    public void SpawnTheEntireBoard()
    {
        SpawnField(Side.Left);
        SpawnField(Side.Up);
        SpawnField(Side.Right);
        SpawnField(Side.Down);

        if (!DontSpawnTheBoss) SpawnBossField();
        
        // The boss tile is reset to incomplete every time, even when DontSpawnTheBoss skips its
        // setup.
        _field_planes.Boss.GetComponentInChildren<Field>().IsComplete = false;
        
        // After the four SpawnField loops each counter equals fieldQuantity, because every
        // increment is guarded by a below-limit check.
        if (OnReplaceSprite())
        {
            ReplaceSpriteField();

            if (LoadScreen != null) Destroy(LoadScreenInstantiate);
        }
    }

    /// <summary>
    /// Resets counters, biome history and secret state, and removes the markers from the previous
    /// secret tiles before regenerating. Destroy takes effect only at frame end, which is why
    /// SpawnSecretFields reads the newest marker.
    /// </summary>
    public void RestartSpawn()
    {
        fieldCountLeft = 0;
        fieldCountRight = 0;
        fieldCountUp = 0;
        fieldCountDown = 0;

        SecretFieldsIsSpawned = false;

        randomBiomeList.Clear();
        foreach (var secretField in _field_planes.SecretFields) Destroy(secretField.GetComponentInChildren<SecretFieldPlace>());
        _field_planes.SecretFields.Clear();

        SpawnTheEntireBoard();
    }

    /// <summary>
    /// The loop bound is rerolled from 3 to 5 on every check, so i from 0 to 3 always passes, 4
    /// passes two times in three and 5 one time in three: a run is 4 to 6 tiles unless the side
    /// fills first.
    /// </summary>
    private void SpawnBiomeField(int random_biome, GameObject[] _field_plane, Side _side)
    {
        randomBiomeList.Add(random_biome);

        for (int i = 0; i <= GetRandomCountField(); i++)
        {
            int field = CountField(_side, false);
            if (field >= fieldQuantity) return;

            GameObject planes = _field_plane[field];
            Field sideComponent = planes.transform.GetComponentInChildren<Field>();

            sideComponent.Sprites = _fieldType.TableSettings.Fields.BiomeField[random_biome].Field_sprites;
            sideComponent.Fight_Background = _fieldType.TableSettings.Fields.BiomeField[random_biome].Fight_Background;
            // A tile counts as complete when the run's completed list holds the tile's GameObject
            // name.
            sideComponent.IsComplete = Current_run_settings.Instance.Run_Settings.CompleteFieldsList.Contains(planes.name);
            sideComponent.FieldType = Field_Type.BiomeField;
            sideComponent.Field_Name = _fieldType.TableSettings.Fields.BiomeField[random_biome].Field_Name;
            sideComponent.Drop_out_material = _fieldType.TableSettings.Fields.BiomeField[random_biome].Drop_out_material;
            sideComponent.Range_enemy = _fieldType.TableSettings.Fields.BiomeField[random_biome].Range_enemy;
            sideComponent.Melee_enemy = _fieldType.TableSettings.Fields.BiomeField[random_biome].Melee_enemy;

            CountField(_side, true);
        }
    }

    /// <summary>
    /// With Chance_to_spawn_event percent, overwrites one tile that has already been placed and
    /// leaves the counter where it is.
    /// </summary>
    private void SpawnEventField(GameObject[] _field_plane, Side _side)
    {
        if (_fieldType.TableSettings.DontSpawnEventFields) return;

        int random_event_field = GetRandomNumber(0, _fieldType.TableSettings.Fields.EventField.Length);
        if (OnSpawnField(Chance_to_spawn_event))
        {
            int field = CountField(_side, false);
            if (field >= fieldQuantity) return;

            // Range(2, 3 to 5) gives 2 to 4, so the event lands 2 to 4 tiles behind the next empty
            // tile. The biome run just before it placed at least four tiles, or it filled the side
            // and the check above returned, so the index never goes below zero.
            int randomCount = Random.Range(2, GetRandomCountField());
            planes = _field_plane[field - randomCount];
            sideComponent = planes.transform.GetComponentInChildren<Field>();

            sideComponent.Sprites = _fieldType.TableSettings.Fields.EventField[random_event_field].Field_sprites;
            sideComponent.Fight_Background = null;
            sideComponent.Fight_Prefab = _fieldType.TableSettings.Fields.EventField[random_event_field].Fight_Prefab;
            sideComponent.IsComplete = Current_run_settings.Instance.Run_Settings.CompleteFieldsList.Contains(planes.name);
            sideComponent.FieldType = Field_Type.EventField;
            sideComponent.Field_Name = _fieldType.TableSettings.Fields.EventField[random_event_field].Field_Name;
        }
    }

    /// <summary>
    /// Picks the special field before rolling, then with Chance_to_spawn_special percent adds it at
    /// the next empty tile and advances the counter.
    /// </summary>
    private void SpawnSpecialField(GameObject[] _field_plane, Side _side)
    {
        if (_fieldType.TableSettings.DontSpawnSpecialFields) return;

        SpecialField random_special_field;
        if (_fieldType.TableSettings.DontSpawnFieldsByTier) random_special_field = _fieldType.TableSettings.Fields.SpecialField[Random.Range(0,_fieldType.TableSettings.Fields.SpecialField.Length)]; else random_special_field = RandomSpecialFieldByTier();

        if (OnSpawnField(Chance_to_spawn_special))
        {
            int field = CountField(_side, false);
            if (field >= fieldQuantity) return;

            GameObject planes = _field_plane[field];
            Field sideComponent = planes.transform.GetComponentInChildren<Field>();

            sideComponent.Sprites = random_special_field.Field_sprites;
            sideComponent.Fight_Background = null;
            sideComponent.Fight_Prefab = random_special_field.Fight_Prefab;
            sideComponent.IsComplete = Current_run_settings.Instance.Run_Settings.CompleteFieldsList.Contains(planes.name);
            sideComponent.FieldType = Field_Type.SpecialField;
            sideComponent.Field_Name = random_special_field.Field_Name;

            CountField(_side, true);
        }
    }

    /// <summary>
    /// Each pass picks an unused biome and then places either the board's one secret run or a biome
    /// run followed by the event and special rolls.
    /// </summary>
    private void SpawnField(Side _side)
    {
        while(CountField(_side, false) < fieldQuantity)
        {
            // Clearing the list once every biome has been used keeps the redraw below from looping
            // forever.
            if (_fieldType.TableSettings.Fields.BiomeField.Length == randomBiomeList.Count) randomBiomeList.Clear();

            int random_biome = GetRandomNumber(0, _fieldType.TableSettings.Fields.BiomeField.Length);
            // The pick is not recorded when the secret run is placed in its place.
            if (randomBiomeList.Contains(random_biome)) continue;

            if(!SecretFieldsIsSpawned && OnSpawnField(Chance_to_spawn_secret_fields))
            {
                SpawnSecretFields(_field_planes.GetSidePlaces(false,_side), _side);
            }
            else
            {
                SpawnBiomeField(random_biome, _field_planes.GetSidePlaces(false, _side), _side);
                SpawnEventField(_field_planes.GetSidePlaces(false, _side), _side);
                SpawnSpecialField(_field_planes.GetSidePlaces(false, _side), _side);
            }  
        }
    }
    #endregion

    #region SPAWN_BOSSFIELD
    /// <summary>
    /// Copies the name, type and fight prefab of a random boss asset onto the boss slot.
    /// </summary>
    private void SpawnBossField()
    {
        int random_level = GetRandomNumber(0, _fieldType.TableSettings.Fields.BossField.Length);
        Field BossPlace = _field_planes.Boss.GetComponentInChildren<Field>();

        BossPlace.Field_Name = _fieldType.TableSettings.Fields.BossField[random_level].Field_Name;
        BossPlace.FieldType = Field_Type.BossField;
        BossPlace.Fight_Prefab = _fieldType.TableSettings.Fields.BossField[random_level].Fight_Prefab;
    }
    #endregion

    #region SPAWN_SECRETFIELDS
    private void SpawnSecretFields(GameObject[] _field_plane, Side _side)
    {
        if (_fieldType.TableSettings.DontSpawnSecretFields) return;

        // The flag is set before the room check, so a roll that finds too little room still uses
        // up the secret run: at count 14, 14 + 3 = 17 exceeds 16, while at 13 the total is 16 and
        // the run fits.
        SecretFieldsIsSpawned = true;
        int field = CountField(_side, false) + 3;
        if (field > fieldQuantity) return;

        for (int i = 0; i < 3; i++)
        {
            int c = CountField(_side, false);
            if (c >= fieldQuantity) return;

            GameObject fieldPlace = _field_plane[c];
            fieldPlace.transform.GetChild(0).gameObject.AddComponent<SecretFieldPlace>();

            Field secretFieldComponent = fieldPlace.transform.GetComponentInChildren<Field>();

            secretFieldComponent.FieldType = Field_Type.SecretField;
            secretFieldComponent.IsComplete = Current_run_settings.Instance.Run_Settings.CompleteFieldsList.Contains(fieldPlace.name);
            secretFieldComponent.Sprites = new Sprite[] { _fieldType.TableSettings.Fields.SecretField.Field_sprite };
            secretFieldComponent.Fight_Prefab = _fieldType.TableSettings.Fields.SecretField.Fight_Prefab;

            _field_planes.SecretFields.Add(fieldPlace);
            CountField(_side, true);
        }

        // This picks from every secret tile in the list, which RestartSpawn empties between
        // boards. A tile's last marker is the one added here: a marker of the last board that
        // RestartSpawn destroyed stays on the tile until the end of the frame.
        int j = GetRandomNumber(0, _field_planes.SecretFields.Count);
        SecretFieldPlace secretPlace = _field_planes.SecretFields[j].transform.GetChild(0).GetComponents<SecretFieldPlace>()[^1];
        // SecretHere is set in the same frame the marker was added, before the marker's Start
        // runs, so only this tile draws a mystical skill.
        secretPlace.SecretHere = true;

        for (int i = 0; i < _field_planes.SecretFields.Count; i++)
        {
            // The chosen tile keeps its fight prefab, and every other tile in the list loses it.
            if (_field_planes.SecretFields[i].transform.GetChild(0).GetComponents<SecretFieldPlace>()[^1].SecretHere) continue;

            _field_planes.SecretFields[i].transform.GetComponentInChildren<Field>().Fight_Prefab = null;
        }
    }
    #endregion

    #region REPLACE_SPRITE
    /// <summary>
    /// Sets every side tile's Image to a random sprite from its Field's Sprites, so each tile's set
    /// must not be empty.
    /// </summary>
    private void ReplaceSpriteField()
    {
        foreach (var field in _field_planes.GetAllSideFieldPlaces())
        {
            Field field_component = field.GetComponentInChildren<Field>();
            int random_sprite = Random.Range(0, field_component.Sprites.Length);
            field.GetComponent<Image>().sprite = field_component.Sprites[random_sprite];
        }
    }
    #endregion
}
