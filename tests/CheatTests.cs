/*
 * Works the cheat panel in one Warrior run: dropdowns and a count field are set, each button is
 * clicked, and the spawned skill, card and materials, the move, the charge restore and the field
 * completion are checked in turn against the database and singletons.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CheatTests : GameTest
{
    [Fact]
    public void CheatPanelSpawnsSkillCardMaterialsMovesAndCompletesField()
    {
        NewRun("Warrior");
        const string panel = "Canvas/CheatPanel/";
        Total_database database = Database_place.Instance.Database;
        Host.Set(panel + "Skill dropdown", "4");
        Host.Click(panel + "Spawn skill");
        // A spawned skill only takes its place once a skill button is clicked, here slot 1.
        Host.Click("Canvas/Skills/Skill 1");
        Assert.Same(database.Skills_Database.AllSkills[4], MainInformation.Instance.SkillsSystem.SkillButtons[1].CurrentSkill);

        Host.Set(panel + "Card dropdown", "3");
        Host.Click(panel + "Spawn card");
        Assert.Equal(database.Cards_Database.Cards[3].name, ConsumablesLinks.Instance.Cards.Cards.Last().name);

        Host.Set(panel + "Material dropdown", "2");
        Host.Type(panel + "Material count", "50");
        Host.Click(panel + "Spawn material");
        Assert.Equal(50, ConsumablesLinks.Instance.Materials.material[2].count);
        Host.Click(panel + "Endless materials");
        // Endless materials sets every count to int.MaxValue.
        Assert.All(ConsumablesLinks.Instance.Materials.material, m => Assert.Equal(int.MaxValue, m.count));

        GameObject place = MainInformation.Instance.Fields.GetAllSideFieldPlaces().First(p => p.GetComponentInChildren<Field>().FieldType == Field_Type.BiomeField);
        Host.Click(panel + "Move");
        Host.Click("Canvas/Board/" + place.name);
        Host.Wait(1);
        Assert.Same(place.GetComponentInChildren<Field>(), MainInformation.Instance.CurrentField);
        Assert.NotNull(Fight);
        // One charge is removed first, so Restore charges has something to refill.
        MainInformation.Instance.SkillsSystem.SkillButtons[0].ChargeSkill.RemoveTheCharge();
        Host.Click(panel + "Restore charges");
        Assert.True(MainInformation.Instance.SkillsSystem.SkillButtons[0].SkillIsCharged);
        // Completing the field closes the fight and marks the field complete.
        Host.Click(panel + "Complete field");
        Assert.Null(Fight);
        Assert.True(MainInformation.Instance.CurrentField.IsComplete);
    }
}
