// Stand-in for UnityEngine.EventSystems.EventTrigger (engine UI): entries per event type; each handler invokes the matching entries.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    // Values 0..16 in this order: the Lua wrap's IntToEnum casts numbers.
    public enum EventTriggerType
    {
        PointerEnter = 0,
        PointerExit = 1,
        PointerDown = 2,
        PointerUp = 3,
        PointerClick = 4,
        Drag = 5,
        Drop = 6,
        Scroll = 7,
        UpdateSelected = 8,
        Select = 9,
        Deselect = 10,
        Move = 11,
        InitializePotentialDrag = 12,
        BeginDrag = 13,
        EndDrag = 14,
        Submit = 15,
        Cancel = 16
    }

    public partial class EventTrigger : MonoBehaviour
    {
        public partial class TriggerEvent : UnityEvent<BaseEventData>
        {
            public TriggerEvent() { }
        }

        public partial class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();

            public Entry() { }
        }

        [SerializeField] List<Entry> mDelegates;

        public List<Entry> triggers
        {
            get
            {
                if (mDelegates == null)
                    mDelegates = new List<Entry>();
                return mDelegates;
            }
        }

        // A copy (Instantiate) gets the entries' types with empty callbacks: run-time listeners are not copied.
        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            if (mDelegates == null)
                return;
            var copy = new List<Entry>();
            foreach (var e in mDelegates)
                copy.Add(new Entry { eventID = e.eventID });
            mDelegates = copy;
        }

        void Execute(EventTriggerType id, BaseEventData eventData)
        {
            foreach (var entry in triggers.ToArray())
            {
                if (entry.eventID == id && entry.callback != null)
                    entry.callback.Invoke(eventData);
            }
        }

        // There is no input module: pointer events come only from direct calls.
        public virtual void OnPointerEnter(PointerEventData eventData) { Execute(EventTriggerType.PointerEnter, eventData); }
        public virtual void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
        public virtual void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
        public virtual void OnPointerUp(PointerEventData eventData) { Execute(EventTriggerType.PointerUp, eventData); }
        public virtual void OnPointerExit(PointerEventData eventData) { Execute(EventTriggerType.PointerExit, eventData); }
        public virtual void OnBeginDrag(PointerEventData eventData) { Execute(EventTriggerType.BeginDrag, eventData); }
        public virtual void OnDrag(PointerEventData eventData) { Execute(EventTriggerType.Drag, eventData); }
        public virtual void OnEndDrag(PointerEventData eventData) { Execute(EventTriggerType.EndDrag, eventData); }
        public virtual void OnSelect(BaseEventData eventData) { Execute(EventTriggerType.Select, eventData); }
        /// <summary>
        /// Scroll, Drop, Move, Submit, Cancel, UpdateSelected and InitializePotentialDrag have no
        /// handler here, so entries of those types never fire, unlike Unity's EventTrigger, which
        /// handles them.
        /// </summary>
        public virtual void OnDeselect(BaseEventData eventData) { Execute(EventTriggerType.Deselect, eventData); }
    }
}
