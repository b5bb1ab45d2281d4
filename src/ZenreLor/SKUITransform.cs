/*
 * Returns the RectTransform stored at itemId of screen uiId: an unknown screen gives null
 * silently, and an out-of-range itemId gives null with a logged error.
 */
using UnityEngine;

namespace ZenreLor
{
    public static class SKUITransform
    {
        public static RectTransform CheckTransform(int uiId, int itemId)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null) return null;
            if (itemId < 0 || itemId >= ui.transforms.Length)
            {
                SKLog.LogError(string.Format("无法找到Transform控件uiId:{0}, itemId:{1}", uiId, itemId));
                return null;
            }
            return ui.transforms[itemId];
        }
    }
}
