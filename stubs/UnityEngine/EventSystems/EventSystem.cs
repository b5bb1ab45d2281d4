// Stand-in for UnityEngine.EventSystems.EventSystem (engine UI): no input module; the type the event data take.
namespace UnityEngine.EventSystems
{
    public partial class EventSystem : UIBehaviour { }
}
