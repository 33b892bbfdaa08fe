/*
 * Slides a popup along its local X axis between an open and a closed position, switching direction
 * each time MovePopup is called.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class HideAndOpenPopup : MonoBehaviour
{
    [SerializeField] private Vector2 ClosedPopupVector;
    [SerializeField] private Vector2 OpenPopupVector;

    [SerializeField] private GameObject Popup;
    /// <summary>
    /// Must match where the popup starts, because it decides which way the first call moves it.
    /// </summary>
    [SerializeField] private bool IsClosed;

    public void MovePopup()
    {
        if (IsClosed)
        {
            // Only the x values of the two vectors are used, and each slide takes 0.3 seconds.
            Popup.transform.DOLocalMoveX(OpenPopupVector.x, 0.3f);
            IsClosed = false;
        }
        else
        {
            Popup.transform.DOLocalMoveX(ClosedPopupVector.x, 0.3f);
            IsClosed = true;
        }
    }
}
