/*
 * Wraps the RawImage controls of a UI found by id, addressed by their index in that UI's texture
 * array. Each operation fetches the control through Get, which logs and returns null for an
 * out-of-range index, and then does nothing when the control or bundle is missing.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

namespace ZenreLor {
    public static class SKUIRawImage {
        public static RawImage Get(int uiId, int itemId)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null) return null;
            if (itemId < 0 || itemId >= ui.textures.Length) {
                SKLog.LogError(string.Format("无法找到RawImage控件uiId:{0}, itemId:{1}", uiId, itemId));
                return null;
            }
            return ui.textures[itemId];
        }
        public static AssetBundle GetBundle(int abIndex)
        {
            if (abIndex < 0 || abIndex >= SKUI.atlasBundles.Count)
            {
                return null;
            }
            return SKUI.atlasBundles[abIndex];
        }
        public static void SetTexture(int uiId, int textureId, string texName, int abIndex = 0)
        {
            var image = Get(uiId, textureId);
            var bundle = GetBundle(abIndex);
            if (image != null && bundle != null) {
                // Loads only when the current texture's name differs, so repeated calls with the
                // same name skip the bundle lookup; if the load finds nothing, the texture becomes
                // null and the next call tries again.
                if (image.texture == null || !string.Equals(image.texture.name, texName)) {
                    image.texture = bundle.LoadAsset<Texture>(texName);
                }
            }
        }
        public static void SetAlpha(int uiId, int textureId, float alpha)
        {
            var image = Get(uiId, textureId);
            if (image != null) {
                // Color is a struct, so it is copied, changed and written back.
                var color = image.color;
                color.a = alpha;
                image.color = color;
            }
        }
        public static void TweenAlpha(int uiId, int textureId, float alpha, float time)
        {
            var texture = Get(uiId, textureId);
            if (texture != null) {
                DOTween.ToAlpha(() => texture.color, x => texture.color = x, alpha, time);
            }
        }
        public static void SetActive(int uiId, int textureId, bool b)
        {
            var image = Get(uiId, textureId);
            if (image != null) {
                image.gameObject.SetActive(b);
            }
        }
        public static void SetEnabled(int uiId, int textureId, bool b)
        {
            var image = Get(uiId, textureId);
            if (image != null) {
                image.enabled = b;
            }
        }
    }
}
