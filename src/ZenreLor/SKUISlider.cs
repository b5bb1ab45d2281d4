/*
 * Looks up a slider by index in a UI found by id, logging an error for an out-of-range index, and
 * sets its value.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZenreLor {
    public static class SKUISlider {
        public static Slider Get(int uiId, int itemId)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null) return null;
            if (itemId < 0 || itemId >= ui.sliders.Length) {
                SKLog.LogError(string.Format("无法找到Slider控件uiId:{0}, itemId:{1}", uiId, itemId));
                return null;
            }
            return ui.sliders[itemId];
        }
        public static void SetValue(int uiId, int itemId, float val)
        {
            var s = Get(uiId, itemId);
            // Unity's implicit bool check also skips a destroyed slider.
            if (s) {
                s.value = val;
            }
        }
    }
}
