// Stand-in for UnityEngine.EventSystems.UIBehaviour (engine UI): base of the UI components.
namespace UnityEngine.EventSystems
{
    public abstract partial class UIBehaviour : MonoBehaviour
    {
        protected UIBehaviour() { }

        protected virtual void Awake() { }

        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }
}
