/*
 * Reads and sets the state of Toggle controls in a UI found by id, addressed by index in its
 * toggle array; a missing UI or an out-of-range index, which Get logs, turns setters into no-ops.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZenreLor {
    public static class SKUIToggle {
        public static Toggle Get(int uiId, int itemId)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null) return null;
            if (itemId < 0 || itemId >= ui.toggles.Length) {
                SKLog.LogError(string.Format("无法找到Toggle控件uiId:{0}, itemId:{1}", uiId, itemId));
                return null;
            }
            return ui.toggles[itemId];
        }
        public static void SetIsOn(int uiId, int itemId, bool isOn)
        {
            var tog = Get(uiId, itemId);
            if (tog == null) return;
            // Assigning isOn through Unity's setter also fires the toggle's value-changed event
            // when the state changes.
            tog.isOn = isOn;
        }
        public static bool GetIsOn(int uiId, int itemId)
        {
            var tog = Get(uiId, itemId);
            // A missing toggle reads as off, the same as a real off toggle.
            if (tog == null) return false;
            return tog.isOn;
        }
        public static void SetActive(int uiId, int itemId, bool b)
        {
            var tog = Get(uiId, itemId);
            if (tog == null) return;
            tog.gameObject.SetActive(b);
        }
        public static void SetInteractable(int uiId, int itemId, bool b)
        {
            var tog = Get(uiId, itemId);
            if (tog == null) return;
            tog.interactable = b;
        }
        public static bool GetInteractable(int uiId, int itemId)
        {
            var tog = Get(uiId, itemId);
            if (tog == null) return false;
            return tog.interactable;
        }
    }
}
