/*
 * Runs one random effect from four weighted tiers each time the passive fires. GetTierByChances
 * rolls 1 to 100 against the thresholds, and SelectEffectByTier routes the result to a tier
 * method. Each tier picks a sub-effect that rewrites stats, skill values, the dice modifier,
 * cards, material counts or who is alive. Every effect reads the live fight from
 * FightMainInformation and shows a message via TextEffect.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[CreateAssetMenu(
    fileName = "PassiveSkill_LegendarySkill9",
    menuName = "Other/AdditionalEffect/Skills/PassiveSkills/PassiveSkill_LegendarySkill9")]
public class PassiveSkill_LegendarySkill9 : PassiveSkill
{
    /// <summary>
    /// These are the upper bounds of the roll for tiers 0 to 3. They are checked from the last
    /// entry back, so the smallest threshold the roll fits decides the tier.
    /// </summary>
    private int[] chancesOfTiers = {100, 65, 35, 5};
    /// <summary>
    /// These strings must match the case labels in ChangingParametersOfTheCharacteristic exactly,
    /// because the switch compares them as text.
    /// </summary>
    private string[] characteristicsParameters = {"Damage", "Defense", "CurrentHP", "MaxHP"};

    /// <summary>
    /// Resolved on each access, so it follows whichever fight system is current.
    /// </summary>
    private Fight_text_spawn fightTextSpawn => FightMainInformation.Instance.CurrentFightSystem.FightTextSpawn;

    /// <summary>
    /// Example: a roll of 4 fits 5 and returns tier 3. A roll of 20 fails 5 but fits 35, giving
    /// tier 2. A roll of 50 gives tier 1, and 80 fits only 100, giving tier 0. The odds are thus 5,
    /// 30, 30 and 35 percent for tiers 3, 2, 1 and 0.
    /// </summary>
    private int GetTierByChances()
    {
        var chancesOfTier = UnityEngine.Random.Range(1, 101);

        for (var i = chancesOfTiers.Length - 1; i >= 0; i--)
        {
            if (chancesOfTier <= chancesOfTiers[i])
                return i;
        }

        return 0;
    }

    public override void PassiveEffect()
    {
        SelectEffectByTier();
    }

    private void SelectEffectByTier()
    {
        switch (GetTierByChances())
        {
            case 0:
                FirstTier();
                break;
            case 1:
                SecondTier();
                break;
            case 2:
                ThirdTier();
                break;
            case 3:
                FourthTier();
                break;
        }
    }

    /// <summary>
    /// Tier 0 is the most common tier and has a single outcome, a random stat change.
    /// </summary>
    private void FirstTier()
    {
        ChangingParametersOfTheCharacteristic();
    }

    /// <summary>
    /// Each of the three tier 1 outcomes is chosen with even odds.
    /// </summary>
    private void SecondTier()
    {
        var tier = Random.Range(0, 3);

        switch (tier)
        {
            case 0:
                ChangingSkillValues();
                break;
            case 1:
                ChangeToResultDice();
                break;
            case 2:
                ShufflingMaterials();
                break;
        }
    }

    /// <summary>
    /// Tier 2 also picks one of its three outcomes with even odds. Each outcome adds or removes a
    /// combatant or a card.
    /// </summary>
    private void ThirdTier()
    {
        var tier = Random.Range(0, 3);

        switch (tier)
        {
            case 0:
                KillOrResurrectTheEnemy();
                break;
            case 1:
                KillOrResurrectAMercenary();
                break;
            case 2:
                AddOrRemoveCard();
                break;
        }
    }

    private void FourthTier()
    {
        var tier = Random.Range(0, 1);

        switch (tier)
        {
            case 0:
                CardsByRarity();
                break;
            case 1:
                ChangeToResultDice99();
                break;
            case 2:
                BossHP();
                break;
        }
    }

    /// <summary>
    /// Damage skills shift both Skill_damage and Skill_WeaponDamage. Healing skills shift their
    /// flat and percent healing independently. A skill that is neither is left unchanged, yet the
    /// message still shows.
    /// </summary>
    private void ChangingSkillValues()
    {
        var currentFight = FightMainInformation.Instance.CurrentFightSystem;
        var randomSkillIndex = Random.Range(0, currentFight.ActiveSkills.Count);

        if (currentFight.ActiveSkills[randomSkillIndex].CurrentSkill is Skill_Damage)
        {
            var randomDamageSkillChange = Random.Range(-10, 10);
            var randomWeaponDamageSkillChange = Random.Range(-30, 30);

            currentFight.ActiveSkills[randomSkillIndex].Skill_damage += randomDamageSkillChange;
            currentFight.ActiveSkills[randomSkillIndex].Skill_WeaponDamage +=
                randomWeaponDamageSkillChange;
        }
        else if (currentFight.ActiveSkills[randomSkillIndex].CurrentSkill is Skill_Healing)
        {
            var randomHealingSkillChange = Random.Range(-20, 20);
            var randomHealPercentSkillChange = Random.Range(-40, 40);

            currentFight.ActiveSkills[randomSkillIndex].Skill_healing += randomHealingSkillChange;
            currentFight.ActiveSkills[randomSkillIndex].Skill_heal_percent += randomHealPercentSkillChange;
        }

        TextEffect("Изменение параметров случайного навыка");
    }

    /// <summary>
    /// Adds one random delta to one random stat of one random entity from RandomizingTheEntity. The
    /// message appears over the changed entity rather than over the hero.
    /// </summary>
    private void ChangingParametersOfTheCharacteristic()
    {
        var fight = FightMainInformation.Instance.CurrentFightSystem;
        var randomCharacteristicsParameter = Random.Range(-15, 15);
        var chancedEntity = RandomizingTheEntity(fight);
        var randomParameter = characteristicsParameters[Random.Range(0, characteristicsParameters.Length)];

        switch (randomParameter)
        {
            case "Damage":
                chancedEntity.Damage += randomCharacteristicsParameter;
                TextEffect("Изменение урона", chancedEntity);
                break;
            case "Defense":
                chancedEntity.Defence += randomCharacteristicsParameter;
                TextEffect("Изменение брони", chancedEntity);
                break;
            case "CurrentHP":
                chancedEntity.CurrentHP += randomCharacteristicsParameter;
                TextEffect("Изменение текущего здоровья", chancedEntity);
                break;
            case "MaxHP":
                chancedEntity.MaxHP += randomCharacteristicsParameter;
                TextEffect("Изменение максимального здоровья", chancedEntity);
                break;
        }
    }

    /// <summary>
    /// Assigns rather than adds, so any earlier dice modifier is replaced by exactly -99 or 99,
    /// each with even odds.
    /// </summary>
    private void ChangeToResultDice99()
    {
        var plusMinus = Random.Range(0, 2);

        if (plusMinus == 0)
        {
            MainInformation.Instance.MoveSystem.To_the_result = -99;
            TextEffect("К результату кубиков = -99");
        }
        else
        {
            MainInformation.Instance.MoveSystem.To_the_result = 99;
            TextEffect("К результату кубиков = 99");
        }
    }

    /// <summary>
    /// Adds to the existing modifier, so repeated triggers accumulate.
    /// </summary>
    private void ChangeToResultDice()
    {
        MainInformation.Instance.MoveSystem.To_the_result += Random.Range(-8, 8);
        TextEffect("Случайное число к результату кубиков");
    }

    /// <summary>
    /// Swaps a random owned card for a random database card whose rarity is five steps higher or
    /// lower. The new rarity is clamped to 0 to 20 on the enum's numeric scale. Example: rarity 15
    /// raised gives 20, and rarity 0 lowered clamps back to 0, so the replacement keeps the same
    /// rarity.
    /// </summary>
    private void CardsByRarity()
    {
        var placementCards = ConsumablesLinks.Instance.Cards;
        var cardDatabase = Database_place.Instance.Database.Cards_Database;
        var randomOldCard = placementCards.Cards[Random.Range(0, placementCards.Cards.Count)];

        var plusMinusRareSelector = Random.Range(0, 2);

        int plusMinusRare;
        if (plusMinusRareSelector == 0)
        {
            plusMinusRare = -5;
            TextEffect("Уменьшение редкости случайной карты");
        }
        else
        {
            plusMinusRare = 5;
            TextEffect("Увеличение редкости случайной карты");
        }

        var newRare =(CardRarity) Mathf.Clamp((int)randomOldCard.Card_rare + plusMinusRare, 0, 20);
        var randomCardByRare = cardDatabase.GetRandomCardByRarity(newRare);
        
        placementCards.CardReplace(randomCardByRare, randomOldCard);
    }

    /// <summary>
    /// Half the time a random owned card is deleted. Otherwise a new card is drawn at a rarity that
    /// GetCardRarity picks from the two five-entry arrays. If the card count differs from the
    /// Card_placement slot count, the new card is added; otherwise it replaces a random existing
    /// card.
    /// </summary>
    private void AddOrRemoveCard()
    {
        var placementCards = ConsumablesLinks.Instance.Cards;
        var cardDatabase = Database_place.Instance.Database.Cards_Database;

        var plusMinus = Random.Range(0, 2);
        if (plusMinus == 0)
        {
            var randomOldCard = placementCards.Cards[Random.Range(0, placementCards.Cards.Count)];
            placementCards.DeleteCard(randomOldCard);
            TextEffect("Удаление случайной карты");
            return;
        }
        
        var randomNewCard = cardDatabase.GetRandomCardByRarity(cardDatabase
            .GetCardRarity(new[] {100,75,45, 25, 10}, new[] {0, 5, 10, 15, 20}));
        if (placementCards.Cards.Count != placementCards.Card_placement.Length)
        {
            placementCards.CardBought(randomNewCard);
        }
        else
        {
            var randomOldCard = placementCards.Cards[Random.Range(0, placementCards.Cards.Count)];
            placementCards.CardReplace(randomNewCard, randomOldCard);
        }

        TextEffect("Добавление случайной карты");
    }

    /// <summary>
    /// Halves or doubles the boss's current HP, with even odds.
    /// </summary>
    private void BossHP()
    {
        var currentBossFightSystem = FightMainInformation.Instance.CurrentFightSystem as BossFight_system;

        var halfOrDoubleNum = Random.Range(0, 2);
        if (halfOrDoubleNum == 0)
        {
            currentBossFightSystem.Boss.CurrentHP /= 2;
            TextEffect("Поделение здоровье босса");
        }
        else
        {
            currentBossFightSystem.Boss.CurrentHP *= 2;
            TextEffect("Умножение здоровье босса");
        }
    }

    /// <summary>
    /// The kill branch draws from EnemyList and sets HP to zero before calling EnemyDeath. The
    /// resurrect branch draws from the Enemies array and calls EnemyRespawn before halving, so the
    /// halving acts on the respawned health.
    /// </summary>
    private void KillOrResurrectTheEnemy()
    {
        var currentFight = FightMainInformation.Instance.CurrentFightSystem;
        var randomMethod = UnityEngine.Random.Range(0, 2);

        if (randomMethod == 0)
        {
            var randomEnemyToKill = currentFight.EnemyList[Random.Range(0, currentFight.EnemyList.Count)];
            randomEnemyToKill.CurrentHP = 0;
            currentFight.EnemyDeath(randomEnemyToKill);
            TextEffect("Смерть врага", randomEnemyToKill);
            return;
        }

        var randomEnemyToResurrect = currentFight.Enemies[UnityEngine.Random.Range(0, currentFight.Enemies.Length)];
        randomEnemyToResurrect.EnemyRespawn();
        randomEnemyToResurrect.CurrentHP /= 2;
        TextEffect("Воскрешение врага", randomEnemyToResurrect);
    }

    /// <summary>
    /// Mirrors the enemy version for the mercenary. HP is zeroed before MercenaryDeath, and the
    /// respawn branch keeps whatever health MercenaryRespawn sets.
    /// </summary>
    private void KillOrResurrectAMercenary()
    {
        var currentFight = FightMainInformation.Instance.CurrentFightSystem;
        var randomMethod = UnityEngine.Random.Range(0, 2);

        if (randomMethod == 0)
        {
            currentFight.Mercenary.CurrentHP = 0;
            currentFight.MercenaryDeath();
            TextEffect("Смерть наёмника", currentFight.Mercenary);
            return;
        }

        currentFight.Mercenary.MercenaryRespawn();
        TextEffect("Воскрешение наёмника", currentFight.Mercenary);
    }

    /// <summary>
    /// Only the counts move between material entries; the entries themselves stay in place. The
    /// middle loop is a Fisher–Yates shuffle: position i swaps with a random position from i to the
    /// end, so every order is equally likely. Example: counts 3, 0, 7 may become 7, 3, 0.
    /// </summary>
    private void ShufflingMaterials()
    {
        var material = ConsumablesLinks.Instance.Materials;
        var materialsCountCopy = new System.Collections.Generic.List<int>();

        for (var i = 0; i < material.material.Length; i++)
        {
            materialsCountCopy.Add(material.material[i].count);
        }

        // Перемешиваем материалы
        for (var i = 0; i < materialsCountCopy.Count; i++)
        {
            var temp = materialsCountCopy[i];
            var random = UnityEngine.Random.Range(i, materialsCountCopy.Count);
            materialsCountCopy[i] = materialsCountCopy[random];
            materialsCountCopy[random] = temp;
        }

        // Присваиваем новые значения
        for (var i = 0; i < materialsCountCopy.Count; i++)
        {
            material.material[i].count = materialsCountCopy[i];
        }
        TextEffect("Перемешивание материалов");
    }

    /// <summary>
    /// The hero, the mercenary and the enemy side each have a one in three chance. On the enemy
    /// side, one EnemyList entry is then picked uniformly.
    /// </summary>
    private EntityFightStats RandomizingTheEntity(Fight_system fightSystem)
    {
        EntityFightStats chancedEntity = null;

        var randomEntity = Random.Range(0, 3);

        switch (randomEntity)
        {
            case 0:
                return fightSystem.Figure_Fight;
            case 1:
                return fightSystem.Mercenary;
            case 2:
                var randomEnemyIndex = Random.Range(0, fightSystem.EnemyList.Count);
                return fightSystem.EnemyList[randomEnemyIndex];
        }

        return chancedEntity;
    }
    
    /// <summary>
    /// Shows the text in opaque white above the given entity, falling back to the hero when none is
    /// passed.
    /// </summary>
    private void TextEffect(string text, EntityFightStats entity = null)
    {
        if (entity == null)
            entity = FightMainInformation.Instance.CurrentFightSystem.Figure_Fight;
        
        fightTextSpawn.Text_display(text, entity.gameObject, new Color32(255, 255, 255, 255));
    }
}
