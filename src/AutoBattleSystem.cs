/*
 * Plays the hero's turns automatically while a toggle button is on. A click switches it on only
 * during the hero's turn. The current turn is then scheduled half a second later, and so is each
 * later turn, through a listener on the hero-turn event that is removed when auto battle is
 * switched off or this object is destroyed. Each scheduled turn picks a charged healing skill when
 * health is low, else the first charged damage skill, else the basic skill in slot zero. It
 * selects that skill on both the shared fight information and the current fight system, then picks
 * targets as a player would.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class AutoBattleSystem : MonoBehaviour
{
    [SerializeField] private Image OutlineButton;
    
    protected FightMainInformation fightInformation => FightMainInformation.Instance;
    
    protected Fight_system FightSystem => fightInformation.CurrentFightSystem;
    
    public Skills_system SkillsSystem;
    private Skill currentSkill;
    
    private List<Skill_Selected> damageSkills = new List<Skill_Selected>();
    private List<Skill_Selected> healingSkills = new List<Skill_Selected>();
    private bool SkillsSetupIsReady;
    
    /// <summary>
    /// Percentage of maximum health below which a healing skill is tried first.
    /// </summary>
    private int HPThreshold = 35;
    
    /// <summary>
    /// Tint of the button image while auto battle is on; switching it off restores white.
    /// </summary>
    private Color32 enableColor = new Color32(255, 114, 114, 255);

    public void OnClickAutoBattleButton()
    {
        // Clicks are ignored while the hero's attack is still playing out.
        if(fightInformation.FigureAttackIsActive) return;

        // Any click that does not switch auto battle on switches it off, including a click outside
        // the hero's turn while it is already off, which then only removes the listener and resets
        // the tint.
        if (!fightInformation.AutoBattleIsActive && fightInformation.CurrentBattleState == BattleState.FIGURETURN)
        {
            fightInformation.AutoBattleIsActive = true;
            AutoBattleActivate();
            // The listener fires only on later hero turns, so the current turn is scheduled
            // directly.
            AutoBattleDelay();
        }
        else
        {
            fightInformation.AutoBattleIsActive = false;
            AutoBattleDeactivate();
        }
    }

    private void AutoBattleActivate()
    {
        if(fightInformation.CardIsSelect) fightInformation.CardDisable();
        
        // The skill lists are built once, on the first activation, from the buttons as they stand
        // at that moment.
        if(!SkillsSetupIsReady) SkillsSetup();
        
        OutlineButton.color = enableColor;
        FightSystem.DestroyOutlineEntity();
        FightMainInformation.Instance.FigureTurnEvent.AddListener(AutoBattleDelay);
    }
    
    private void OnDestroy() => fightInformation?.FigureTurnEvent.RemoveListener(AutoBattleDelay);

    private void AutoBattleDeactivate()
    {
        FightMainInformation.Instance.FigureTurnEvent.RemoveListener(AutoBattleDelay);
        OutlineButton.color = new Color32(255, 255, 255,255);
    }

    private void SkillsSetup()
    {
        SkillsSetupIsReady = true;
        // Slot zero is left out of both lists because it is the fallback skill used when nothing
        // else is charged.
        for (int i = 1; i < SkillsSystem.SkillButtons.Length; i++)
        {
            Skill_Selected skillButton = SkillsSystem.SkillButtons[i];
            if(skillButton.CurrentSkill is Skill_Damage) damageSkills.Add(skillButton);
            else if(skillButton.CurrentSkill is Skill_Healing) healingSkills.Add(skillButton);
        }
    }
    
    /// <summary>
    /// Both the shared fight information and the fight system hold the selection, and currentSkill
    /// keeps the skill itself for the multiple-target check.
    /// </summary>
    private void SelectSkill(Skill_Selected selectedSkill)
    {
        fightInformation.SelectedSkill = selectedSkill;
        fightInformation.SelectedSkill.IsSelected = true;
        FightSystem.SelectedSkill = selectedSkill;
        currentSkill = selectedSkill.CurrentSkill;
    }
    
    public void AutoBattleDelay() => Invoke(nameof(AutoBattle), .5f);

    private void AutoBattle()
    {
        // A turn scheduled before the auto battle was switched off is dropped.
        if (!fightInformation.AutoBattleIsActive) return;
        // Example: with MaxHP 200 the threshold is 200 / 100 * 35 = 70, so a hero at 60 HP tries
        // healing first.
        float figureHealthThreshold = FightSystem.Figure_Fight.MaxHP / 100f * HPThreshold;

        // If no healing skill is charged, the turn falls through to the damage skills.
        if (healingSkills.Count != 0 && FightSystem.Figure_Fight.CurrentHP < figureHealthThreshold)
        {
            for (int i = 0; i < healingSkills.Count; i++)
            {
                if (healingSkills[i].SkillIsCharged)
                {
                    SelectSkill(healingSkills[i]);
                    HealingSkillAutoBattle();
                    return;
                }
            }
        }
        
        if (damageSkills.Count != 0)
        {
            for (int i = 0; i < damageSkills.Count; i++)
            {
                if (damageSkills[i].SkillIsCharged)
                {
                    SelectSkill(damageSkills[i]);
                    
                    if (currentSkill is Skill_MultipleDamage) MultipleDamageSkill();
                    else SingleDamageSkill();

                    return;
                }
            }
        }
        
        // Reached when no listed skill is charged; the slot-zero skill is always treated as
        // single-target damage.
        SelectSkill(SkillsSystem.SkillButtons[0]);
        SingleDamageSkill();
    }

    private void SingleDamageSkill()
    {
        // A boss fight picks its own target through its parameterless Target_Attack_Activate.
        if (FightSystem is BossFight_system bossFight)
        {
            bossFight.Target_Attack_Activate();
            return;
        }
        // Outside boss fights the first enemy in the list is the target.
        FightSystem.Target_Attack_Activate(FightSystem.EnemyList[0]);
    }

    private void MultipleDamageSkill()
    {
        var multipleSkill = currentSkill as Skill_MultipleDamage;
        
        int targets = multipleSkill.Multiple_target;
        
        // In a boss fight the boss alone is the target, as with a single target: choosing it starts
        // the hero's turn at once, so a minion chosen after it would start a second one.
        if (FightSystem is BossFight_system bossFight)
        {
            bossFight.Target_Attack_Activate();
            return;
        }
        
        // The targets are the first min(Multiple_target, enemy count) enemies; for example, three
        // targets against two enemies hits both.
        if (FightSystem.EnemyList.Count > 0)
        {
            if (targets <= FightSystem.EnemyList.Count)
            {
                for (int i = 0; i < targets; i++)
                {
                    FightSystem.Target_Attack_Activate(FightSystem.EnemyList[i]);
                }
            }
            else
            {
                for (int i = 0; i < FightSystem.EnemyList.Count; i++)
                {
                    FightSystem.Target_Attack_Activate(FightSystem.EnemyList[i]);
                }
            }
        }
    }

    /// <summary>
    /// A healing skill always targets the hero.
    /// </summary>
    private void HealingSkillAutoBattle() => FightSystem.Target_Healing_Activate(FightSystem.Figure_Fight);
}
