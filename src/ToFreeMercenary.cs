using UnityEngine;

public class ToFreeMercenary : MonoBehaviour
{
	[SerializeField] private Mercenary_popup Mercenary_Popup;
    //Высвобождение наемника при клике на кнопку в перк_дроне. Делаем в отдельном классе чтобы вызвать метод + Событие при клике 
    public void OnClickFreeMercenary(int index_mercenary)
	{
        // Removal happens only while no battle state is active and the squad is not empty;
        // index_mercenary must be in range.
        if (Figure.Mercenary_list.Count != 0 && FightMainInformation.Instance.CurrentBattleState == BattleState.NONE)//Проверка для защиты от спама нажатия, если нажали 1-2 раз и точка пропала хотя типо он идет вниз, а нет - защиту
		{
			Figure.Mercenary_list.RemoveAt(index_mercenary);

            // Refreshes the popup from index 0 after the list has shrunk.
            Mercenary_Popup.UpdateMercenaryPopup(0);

		}
	}
}
