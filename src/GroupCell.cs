namespace UnityEngine.UI
{
    /// <summary>
    /// Base of the cells of a group (ToggleCell); it adds nothing of its own.
    /// </summary>
    public class GroupCell : MonoBehaviour
    {
    }
}
