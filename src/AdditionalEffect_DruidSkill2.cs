/*
 * Grants bonuses that depend on the materials the current field drops, and only on biome fields.
 * The field's material list is first checked for RareMetal, which decides whether the mercenary
 * shares the buffs. Each material in the list then triggers its own helper: damage to every enemy,
 * hero damage, healing, defence or max HP. Materials with no case are ignored.
 */
using System.Linq;
using UnityEngine;

[CreateAssetMenu(
    fileName = "AdditionalEffect_DruidSkill2",
    menuName = "Other/AdditionalEffect/Skills/AdditionalEffects/AdditionalEffect_DruidSkill2")]
public class
    AdditionalEffect_DruidSkill2 :
    Skills_AdditionalEffect // Skill Type Regeneration add some effects from Drop_out_Materials
{
    /// <summary>
    /// These fixed amounts are used by the helpers. increaseOrHealHP is both the heal for
    /// PreciousStones and the max HP raise for RareWood.
    /// </summary>
    private readonly int damageEnemy = 10;
    private readonly int increaseDamage = 3;
    private readonly int increaseDefence = 2;
    private readonly int increaseOrHealHP = 25;

    public override void AdditionalEffect(Fight_system fight_System)
    {
        Field currentField = MainInformation.Instance.CurrentField;

        var mercenaryEnable = false;

        if (currentField.FieldType == Field_Type.BiomeField)
        {
            if (currentField.Drop_out_material != null)
            {
                // RareMetal is looked up before the loop, so the mercenary gets the buffs even
                // when RareMetal is listed after the other materials. Example: with MagicSkin and
                // RareMetal both dropped, the hero and the mercenary each gain 3 damage.
                if (currentField.Drop_out_material.Contains(Materials.RareMetal))
                {
                    mercenaryEnable = true;
                }

                // Each entry is handled in turn, so a material listed twice applies its effect
                // twice.
                foreach (var material in currentField.Drop_out_material)
                {
                    switch (material)
                    {
                        case Materials.MagicPowder:
                            MagicPowder(fight_System);
                            break;
                        case Materials.MagicSkin:
                            MagicSkin(fight_System, mercenaryEnable);
                            break;
                        case Materials.PreciousStones:
                            PreciousStones(fight_System, mercenaryEnable);
                            break;
                        case Materials.RareMagicBar:
                            RareMagicBar(fight_System, mercenaryEnable);
                            break;
                        case Materials.RareWood:
                            RareWood(fight_System, mercenaryEnable);
                            break;
                    }
                }
            }
        }
    }

    private void MagicPowder(Fight_system fight_System)
    {
        foreach (var enemy in fight_System.EnemyList)
        {
            // Every enemy in the list takes a flat 10, with false and zeros for the remaining
            // arguments.
            fight_System.EnemyTakeDamage(enemy,
                damageEnemy, //Damage
                false,
                0,
                0,
                0,
                0,
                0);
        }
    }

    private void MagicSkin(Fight_system fight_System, bool mercenaryEnable)
    {
        fight_System.Figure_Fight.Damage += increaseDamage;

        if (mercenaryEnable)
            fight_System.Mercenary.Damage += increaseDamage;
    }

    private void PreciousStones(Fight_system fight_System, bool mercenaryEnable)
    {
        // Heals 25 through the fight system's HealTarget for the hero and, if RareMetal was found,
        // for the mercenary too.
        fight_System.HealTarget(fight_System.Figure_Fight, increaseOrHealHP, 0, null);

        if (mercenaryEnable)
            fight_System.HealTarget(fight_System.Mercenary, increaseOrHealHP, 0, null);
    }

    private void RareMagicBar(Fight_system fight_System, bool mercenaryEnable)
    {
        fight_System.Figure_Fight.Defence += increaseDefence;

        if (mercenaryEnable)
            fight_System.Mercenary.Defence += increaseDefence;
    }

    private void RareWood(Fight_system fight_System, bool mercenaryEnable)
    {
        // Only MaxHP grows here; current HP stays as it is.
        fight_System.Figure_Fight.MaxHP += increaseOrHealHP;

        if (mercenaryEnable)
            fight_System.Mercenary.MaxHP += increaseOrHealHP;
    }
}
