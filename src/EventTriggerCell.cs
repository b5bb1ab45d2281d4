using UnityEngine;

/// <summary>
/// Marks an element for EventDelegateBase: a non-empty callName names the Lua handler instead of
/// the object's name (OnClick_callName), and dataIndex is passed to click and press handlers.
/// soundId is the element's sound id, set by SKUI.SetSoundIdForCell.
/// </summary>
public class EventTriggerCell : MonoBehaviour
{
    public string callName;
    public int dataIndex;
    public int soundId;
}
