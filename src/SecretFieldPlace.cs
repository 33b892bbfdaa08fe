/*
 * Marks a tile as part of a secret run; on start, only a marker flagged SecretHere draws a random
 * mystical skill for SecretSkill to sell.
 */
using UnityEngine;
using UnityEngine.UI;

public class SecretFieldPlace : MonoBehaviour
{
    public bool SecretHere;

    public Skill MysticalSkill;

    private void Start() => SetMysticalSkill();
     
    private void SetMysticalSkill()
    {
        if (SecretHere)
        {
            MysticalSkill = Database_place.Instance.Database.Skills_Database.GetRandomSkillByRarity(Skill_rare.Mystical);
        }
    }
}
