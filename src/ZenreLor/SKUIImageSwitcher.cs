/*
 * Wraps the ImageSwitcher components in an SKUI's imageSwitchers array, looked up by uiId and
 * itemId through Get, which logs and returns null for an out-of-range id. Callers choose the shown
 * sprite by name or index on the switcher, or bypass the switcher and load a sprite straight into
 * its target Image from an atlas bundle.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZenreLor
{
    /// <summary>
    /// 图片切换控件
    /// </summary>
    public static class SKUIImageSwitcher
    {
        public static ImageSwitcher Get(int uiId, int itemId)
        {
            SKUI ui = SKUI.GetUI(uiId);

            if (ui == null)
            {
                return null;
            }

            if (itemId < 0 || itemId >= ui.imageSwitchers.Length)
            {
                SKLog.LogError($"无法找到ImageSwitcher控件uiId:{uiId}, itemId:{itemId}");
                return null;
            }

            return ui.imageSwitchers[itemId];
        }

        public static void SetSpriteName(int uiId, int itemId, string name)
        {
            ImageSwitcher switcher = SKUIImageSwitcher.Get(uiId, itemId);

            if (switcher != null)
            {
                switcher.spriteName = name;
            }
        }

        public static void SetTargetSpriteName(int uiId, int itemId, string spName, int abIndex)
        {
            ImageSwitcher switcher = SKUIImageSwitcher.Get(uiId, itemId);

            if (switcher != null)
            {
                // Unlike SKUIImage.SetSpriteName, this loads from the bundle even when the target
                // already shows that sprite; abIndex must be in range of SKUI.atlasBundles.
                switcher.target.sprite = SKUIImage.GetBundle(abIndex).LoadAsset<Sprite>(spName);
            }
        }

        public static void SetSpriteIndex(int uiId, int itemId, int index)
        {
            ImageSwitcher switcher = SKUIImageSwitcher.Get(uiId, itemId);

            if (switcher != null)
            {
                switcher.spriteIndex = index;
            }
        }

        public static int GetSpriteIndex(int uiId, int itemId)
        {
            ImageSwitcher switcher = SKUIImageSwitcher.Get(uiId, itemId);

            if (switcher != null)
            {
                return switcher.spriteIndex;
            }

            // 0 is returned for a missing switcher, the same value as a real first index.
            return 0;
        }

        public static void SetSpriteEnable(int uiId, int itemId, bool b)
        {
            ImageSwitcher switcher = SKUIImageSwitcher.Get(uiId, itemId);

            // Toggles only the target Image component, leaving the switcher's object active, and
            // only when the state differs.
            if (switcher != null && switcher.target != null && switcher.target.enabled != b)
            {
                switcher.target.enabled = b;
            }
        }


        public static void SetActive(int uiId, int itemId, bool b)
        {
            ImageSwitcher switcher = SKUIImageSwitcher.Get(uiId, itemId);

            if (switcher != null && switcher.gameObject.activeSelf != b)
            {
                switcher.gameObject.SetActive(b);
            }
        }

        public static void SetNativeSize(int uiId, int itemId)
        {
            ImageSwitcher switcher = SKUIImageSwitcher.Get(uiId, itemId);

            if (switcher != null)
            {
                switcher.target.SetNativeSize();
            }
        }
    }
}
