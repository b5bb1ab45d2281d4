// Stand-in for UnityEngine.EventSystems event data (engine UI): BaseEventData, PointerEventData.
namespace UnityEngine.EventSystems
{
    public partial class BaseEventData
    {
        // Unity's constructor takes the event system; it is not kept here.
        public BaseEventData(EventSystem eventSystem) { }
    }

    public partial class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public int pointerId = -1;
        public Vector2 position;
        public Vector2 pressPosition;
    }
}
