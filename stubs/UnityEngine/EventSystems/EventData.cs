// Stand-in for UnityEngine.EventSystems event data (engine UI): BaseEventData, PointerEventData, AxisEventData.
namespace UnityEngine.EventSystems
{
    public partial class BaseEventData
    {
        // Unity's constructor takes the event system; null is fine here.
        public BaseEventData(EventSystem eventSystem)
        {
            this.eventSystem = eventSystem;
        }

        public EventSystem eventSystem;
    }

    public partial class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public int pointerId = -1;
        public Vector2 position;
        public Vector2 pressPosition;
        public InputButton button;
    }

    public partial class AxisEventData : BaseEventData
    {
        public AxisEventData(EventSystem eventSystem) : base(eventSystem) { }
    }
}
