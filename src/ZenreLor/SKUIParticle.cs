/*
 * Sets one sorting order on every non-null particle renderer of the UI found by id, and does
 * nothing when that UI is not found.
 */
using UnityEngine;

namespace ZenreLor {
    public static class SKUIParticle {
        public static void SetSortingOrder(int uiId, int order)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null) return;
            for (int i = 0, iMax = ui.particleRenders.Length; i < iMax; i++) {
                var render = ui.particleRenders[i];
                if (render != null) {
                    render.sortingOrder = order;
                }
            }
        }
    }
}
