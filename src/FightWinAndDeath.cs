/*
 * Ends a fight for the player's figure, either by a win or by death. FigureWin sets FIGHTWON,
 * marks the field complete and hands out materials or a card drop as its flags ask, and the short
 * wrappers pick those flags for each field type. FightSceneChange removes the fight scene and
 * resets skills, battle state and dice. FigureDeath either uses up the one-shot FigureCannotDie
 * reprieve or reloads the first scene with default run settings.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.SceneManagement;

public class FightWinAndDeath : MonoBehaviour
{
    /// <summary>
    /// One-shot guard: the next FigureDeath finds it true, resets it and returns without ending the
    /// run.
    /// </summary>
    public static bool FigureCannotDie;

    /// <summary>
    /// Flags for each field type: biome drops materials and completes the field, event drops a card
    /// and completes it, special only completes it, and corner does neither.
    /// </summary>
    public static void BiomeHeroWin() => FigureWin(true, true);
    public static void EventHeroWin(Card_dropout CardDropout, Transform CardDropoutPlace) => FigureWin(true, true, CardDropout, CardDropoutPlace);
    public static void SpecialHeroWin() => FigureWin(false, true);
    public static void CornerFieldsHeroWin() => FigureWin(false, false);

    public static void AutomaticFigureWin(Card_dropout CardDropout = null, Transform CardDropoutPlace = null)
    {
        // Picks the win flow from the current field's type; any other type, such as BossField,
        // does nothing here. An event win with no card drop given pays out through the fight's own.
        Field field = MainInformation.Instance.CurrentField;
        switch (field.FieldType)
        {
            case Field_Type.BiomeField:
                BiomeHeroWin(); break;
            case Field_Type.EventField:
                if (!CardDropout) CardDropout = FightMainInformation.Instance.CurrentFightSystem.Card_Dropout;
                // With no place given, the card drops at the dropout's own transform.
                EventHeroWin(CardDropout, CardDropoutPlace ? CardDropoutPlace : CardDropout.transform); break;
            case Field_Type.SpecialField:
                SpecialHeroWin(); break;
            case Field_Type.CornerField:
                CornerFieldsHeroWin(); break;
        }
    }

    // Destroy Fight and call FightSceneChange
    public static void FigureWin(bool OnConsumablesDrop = false, bool OnFieldComplete = false, Card_dropout CardDropout = null, Transform CardDropoutPlace = null)
    {
        // Setting FIGHTWON fires FightWinEvent and leaves CurrentFightSystem null for the rest of
        // this method.
        FightMainInformation.Instance.CurrentBattleState = BattleState.FIGHTWON;
        Field field = MainInformation.Instance.CurrentField;
        // destroy old fight_scene
        GameObject fight_Scene = new();
        // The new empty object is a placeholder. When FightActive has a child, the placeholder is
        // destroyed and that first child becomes the scene to remove; otherwise FightSceneChange
        // destroys the placeholder itself.
        if (MainInformation.Instance.FightActive.transform.childCount > 0)
        {
            Destroy(fight_Scene);
            fight_Scene = MainInformation.Instance.FightActive.transform.GetChild(0).gameObject;
        }

        if (OnFieldComplete)
            MainInformation.Instance.CurrentField.IsComplete = true;

        if (OnConsumablesDrop)
        {
            if(field.FieldType == Field_Type.BiomeField){
                Material_count materials = ConsumablesLinks.Instance.Materials;
                // Falls back to a scene search when the cached link is missing.
                if(!materials) materials = FindObjectOfType<Material_count>();
                materials.MaterialsGiveByField(field);
                FightSceneChange(fight_Scene);
            }
            else CardDropout.OnCardDropout(CardDropoutPlace);
            AudioSystem.Instance.PlaySFX("FightWinSFX");
        }
        else
        {
            FightSceneChange(fight_Scene);
        }

        PopupSingleton.Instance.StatsPopup.UpdateFigureStats.Invoke();
    }

    public static void FigureWinByTakingACard()
    {
        GameObject fight_Scene = new();
        if (MainInformation.Instance.FightActive.transform.childCount > 0)
        {
            Destroy(fight_Scene);
            fight_Scene = MainInformation.Instance.FightActive.transform.GetChild(0).gameObject;
        }
      
        Field field = MainInformation.Instance.CurrentField;
        // A boss win by card starts a new circle through NEWCIRCLE. This path does not set
        // FIGHTWON; RestartBattle in FightSceneChange sets the state to NONE.
        if (field.FieldType == Field_Type.BossField) FightMainInformation.Instance.CurrentBattleState = BattleState.NEWCIRCLE;

        FightSceneChange(fight_Scene);
    }
    private static void FightSceneChange(GameObject _fightScene)
    {
        Destroy(_fightScene); // To Destroy Figure
        MainInformation.Instance.SkillsSystem.SkillsRestoreCharge();
        FightMainInformation.Instance.SkillsFightSetup.SkillsClear();
        FightMainInformation.Instance.RestartBattle();
        MainInformation.Instance.MoveSystem.DicesSpawnAfterWin();
        Current_run_settings.Instance.SaveEvent.Invoke();
    }

    public static void FigureDeath()
    {
        FightMainInformation.Instance.CurrentBattleState = BattleState.FIGUREDEATH;
        // When the guard is set, the FIGUREDEATH listeners have still run and only the run reset
        // is skipped.
        if (FigureCannotDie) { FigureCannotDie = false; return; }
        // LoadScene takes effect after the current frame, so the reset and save below still run.
        SceneManager.LoadScene(0);
        Current_run_settings.Instance.Run_Settings.Default_Values();
        Save_and_load.SaveDataJson(Current_run_settings.Instance.Run_Settings);
    }
}
