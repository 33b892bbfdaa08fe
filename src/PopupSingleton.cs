using UnityEngine;

//Одиночка для всплывающего окна
public class PopupSingleton : MonoBehaviour
{
    //Instance -- статическая переменная для доступа к экземпляру Singleton
    private static PopupSingleton _instance;
    public Stats_popup StatsPopup;
    public Mercenary_popup MercenaryPopup;
    public Information_popup InformationPopup;
    public Enchantments_popup EnchantmentsPopup;
    /// <summary>
    /// Read-only access; stays null until the first instance runs Awake.
    /// </summary>
    public static PopupSingleton Instance => _instance;

    //При запуске празбиваем одиночки с помощью Awake 
    //чтобы не инициализировались дважды при загрузке разных сцен
    private void Awake()
    {
        //проверяет существует ли уже экземпляр в static-переменной 
        //Если да, уничтожает этот компонент, иначе задает переменную 
        if (_instance != null && _instance != this)
        {
            // Only the duplicate component is removed, not its GameObject, so other components on
            // that object keep running.
            Destroy(this);
        }
        else
        {
            _instance = this;
        }
    }
}
