/*
 * A GroupCell that also holds a reference to one Toggle, and it runs in edit mode as well.
 */
namespace UnityEngine.UI
{
    [ExecuteInEditMode]
    public class ToggleCell : GroupCell
    {
        public Toggle tog;
    }
}
