using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Mercenary_database", menuName = "Other/Database/Mercenary_database")]
public class Mercenary_database : ScriptableObject
{
    public Creature_mercenary[] Mercenaries;
    public List<Creature_mercenary> Uncommon = new List<Creature_mercenary>();
    public List<Creature_mercenary> Common = new List<Creature_mercenary>();
    public List<Creature_mercenary> Rare = new List<Creature_mercenary>();

    public MercenaryRarity GetMercenaryRarity(int[] ChanceToSpawn)
    {
        // Rolls 1..100, since the upper bound of 101 is exclusive.
        int ChanceToSpawnRarity = Random.Range(1, 101); //Получаем шанс спавна наемника

        // Checks rarity 2 first, then 1, so higher rarity wins whenever its threshold covers the
        // roll; index 0 is never read, and the array needs at least 3 entries.
        for (int i = (int)MercenaryRarity.Rare; i >= (int)MercenaryRarity.Common; i--) //2-1. Это int каждого типа редкости наемника (уже автоматизированного). В этом изо всех int типа Редкости расположить лучшие по цифровом раскладу с 2-1
        {
            // Thresholds are compared on their own, not summed: with 30 at index 2 and 50 at index
            // 1, a roll of 40 gives rarity 1.
            if (ChanceToSpawnRarity <= ChanceToSpawn[i]) //Проверка: Шанс спавна редкости должен быть НЕ больше шанса выпавшего. Например: Если выпал шанс 29, то: Шанс Uncommon = 35; Шанс Common = 45; По условию: 29(Выпавший шанс Рандома) НЕ БОЛЬШЕ 35(Шанс в структуре Uncommon)
            {                                                            //Когда 29(шанс) будет НЕ БОЛЬШЕ 35(Шанс Uncommon), то будет атака(условие выполнится).
                MercenaryRarity mercenaryRarity = (MercenaryRarity)i;    //Далее выбирая нужный тип редкости по интту предел что ниже 1-шага, где Uncommon=1 из-за б.м в Defaultcase
                return mercenaryRarity; //Если прошло условие, то возвращаем тип редкости наемника
            }
        }
        // Fallback when the roll is above every checked threshold.
        return MercenaryRarity.Uncommon; //В случае если ничего не прошло, то наемник из возможного списка Uncommon
    }
    public Creature_mercenary GetRandomMercenaryByRarity(MercenaryRarity rarity) //Получаем рандомного наемника уже по выпавшему рандому типа редкости наемника
    {
        List<Creature_mercenary> creatureMercenaries = GetMercenariesByRarity(rarity); //Получаем конкретный список наемниками по входящему MercenaryRarity
        // An empty list for that rarity would make index 0 out of range.
        int randomPickMercenary = Random.Range(0, creatureMercenaries.Count); //Рандомно выбираем наемника
        return creatureMercenaries[randomPickMercenary]; //Возвращаем возможного наемника в следующий метод
    }
    public List<Creature_mercenary> GetMercenariesByRarity(MercenaryRarity rarity)
    {
        if (rarity == MercenaryRarity.Common)
            return Common;
        else if (rarity == MercenaryRarity.Rare)
            return Rare;
        // Any rarity not matched above falls back to the Uncommon list.
        return Uncommon;
    }
}
