// Stand-in for Unity's UnityEngine.EventSystems (written from the game's calls): pointer events
// reach the first object up the hierarchy that handles them, and every active handler there.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }

    public class BaseEventData { }
    public class PointerEventData : BaseEventData { }

    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick }

    /// <summary>
    /// Unity's EventTrigger also handles pointer down, pointer up, drag and other events; this stub
    /// handles only click, enter and exit, so PointerDown and PointerUp entries never run here.
    /// </summary>
    public class EventTrigger : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler
    {
        [Serializable] public class TriggerEvent : UnityEvent<BaseEventData> { }

        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        [SerializeField] private List<Entry> m_Delegates = new List<Entry>();
        public List<Entry> triggers { get => m_Delegates; set => m_Delegates = value; }

        private void Run(EventTriggerType type, BaseEventData data)
        {
            foreach (Entry e in m_Delegates.ToList()) if (e.eventID == type) e.callback.Invoke(data);
        }
        public void OnPointerClick(PointerEventData eventData) => Run(EventTriggerType.PointerClick, eventData);
        public void OnPointerEnter(PointerEventData eventData) => Run(EventTriggerType.PointerEnter, eventData);
        public void OnPointerExit(PointerEventData eventData) => Run(EventTriggerType.PointerExit, eventData);
    }

    /// <summary>The event system's delivery, for the host's pointer: true when a handler took the event.</summary>
    public static class ExecuteEvents
    {
        public static bool Click(GameObject target) => Execute<IPointerClickHandler>(target, h => h.OnPointerClick(new PointerEventData()));
        public static bool Enter(GameObject target) => Execute<IPointerEnterHandler>(target, h => h.OnPointerEnter(new PointerEventData()));
        public static bool Exit(GameObject target) => Execute<IPointerExitHandler>(target, h => h.OnPointerExit(new PointerEventData()));

        private static bool Execute<T>(GameObject target, Action<T> call) where T : IEventSystemHandler
        {
            for (Transform t = target.transform; t != null; t = t.parent)
            {
                // Only active, enabled Behaviours count as handlers here; Unity's event system
                // also sends the event to a handler component that is not a Behaviour.
                var handlers = t.GetComponents<T>().Where(h => h is Behaviour b && b.isActiveAndEnabled).ToList();
                if (handlers.Count == 0) continue;
                foreach (T h in handlers)
                {
                    try { call(h); }
                    catch (Exception ex) { Debug.LogException(ex); }
                }
                return true;
            }
            return false;
        }
    }
}
