/*
 * Reads and changes the Text labels of a UI found by id, addressed by their index in that UI's
 * label array. Each operation goes through Get, which logs and returns null for an out-of-range
 * index; setters then do nothing, and getters return empty, zero or null. Hyperlink callbacks and
 * inline images work only when the label is a LinkImageText, and images become quad tags whose
 * sprites come from an asset bundle chosen by index.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Text.RegularExpressions;
using UnityEngine.Events;

namespace ZenreLor {
    public static class SKUIText {
        public static Text Get(int uiId, int itemId)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null) return null;
            if (itemId < 0 || itemId >= ui.labels.Length) {
                SKLog.LogError(string.Format("无法找到Text控件uiId:{0}, itemId:{1}", uiId, itemId));
                return null;
            }
            return ui.labels[itemId];
        }
        public static void SetText(int uiId, int labelId, string text)
        {
            var txt = Get(uiId, labelId);
            if (txt == null) return;
            txt.text = text;
        }
        public static string GetText(int uiId, int labelId)
        {
            var txt = Get(uiId, labelId);
            if (txt == null) return string.Empty;
            return txt.text;
        }
        public static void SetAlpha(int uiId, int labelId, float alpha)
        {
            var txt = Get(uiId, labelId);
            if (txt != null) {
                var color = txt.color;
                color.a = alpha;
                txt.color = color;
            }
        }
        public static void TweenAlpha(int uiId, int labelId, float alpha, float time)
        {
            var label = Get(uiId, labelId);
            if (label == null) return;
            DOTween.ToAlpha(() => label.color, x => label.color = x, alpha, time);
        }
        public static Tweener TweenText(int uiId, int labelId, string txt, float time)
        {
            var text = Get(uiId, labelId);
            if (text == null) return null;
            // Reveals the string over time seconds at a steady rate; the Tweener is returned so
            // the caller can control it, or null when the label is missing.
            return text.DOText(txt, time).SetEase(Ease.Linear);
        }
        public static void SetActive(int uiId, int labelId, bool b)
        {
            var txt = Get(uiId, labelId);
            if (txt == null) return;
            txt.gameObject.SetActive(b);
        }
        public static void SetEnabled(int uiId, int labelId, bool b)
        {
            var txt = Get(uiId, labelId);
            if (txt == null) return;
            txt.enabled = b;
        }

        public static void SetTextColor(int uiId, int labelId, float r, float g, float b)
        {
            var text = Get(uiId, labelId);
            if (text == null) return;
            // Only RGB is replaced and the current alpha is kept, so a fade set by SetAlpha
            // survives.
            text.color = new Color(r, g, b, text.color.a);
        }
        public static string GetSubStringByIndex(string oriStr, int index)
        {
            // Returns the first index characters; index must run from 1 to the string's length,
            // e.g. "hello" with 3 gives "hel", and with 0 or 6 gives empty.
            if (oriStr == null || index > oriStr.Length || index < 1) {
                return string.Empty;
            }
            return oriStr.Substring(0, index);
        }
        public static float GetPreferredWidth(int uiId, int labelId)
        {
            var txt = Get(uiId, labelId);
            if (txt == null) return 0;
            return txt.preferredWidth;
        }
        public static void SetHyperTextOnClick(int uiId, int labelId, UnityAction<string> call)
        {
            var txt = Get(uiId, labelId);
            if (txt == null) return;
            var hyper = txt as LinkImageText;
            if (hyper == null)
                return;
            // Clearing first leaves only the newest callback, so repeated calls do not stack
            // handlers.
            hyper.onHrefClick.RemoveAllListeners();
            hyper.onHrefClick.AddListener(call);
        }
        /// <summary>
        /// Matches [#name] tags; the lazy capture keeps "[#a][#b]" as two matches, a and b, and
        /// Singleline lets a name span lines.
        /// </summary>
        static readonly Regex s_ImageRegex = new Regex(@"\[#(.+?)\]", RegexOptions.Singleline);
        /// <summary>
        /// 富文本图片
        /// </summary>
        /// <param name="uiId"></param>
        /// <param name="labelId"></param>
        /// <param name="text"></param>
        /// <param name="abIndex"></param>
        public static void SetLinkImageText(int uiId, int labelId, string text, int abIndex)
        {
            var txt = Get(uiId, labelId);
            if (txt == null) return;
            var hyper = txt as LinkImageText;
            if (hyper == null)
                return;
            // The matches come from the unchanged text and only supply names; the loop edits the
            // working copy one tag at a time.
            var matches = s_ImageRegex.Matches(text);

            foreach (Match match in matches) {
                string img = match.Groups[1].Value;
                var bundle = SKUIImage.GetBundle(abIndex);
                var sprite = bundle != null ? bundle.LoadAsset<Sprite>(img) : null;
                // size is the sprite height and width is its aspect ratio to three decimals; e.g.
                // a 64 by 32 sprite gives size=32 width=2.000.
                string spt = sprite == null ? "" : string.Format("<quad image={0} atlas={1} size={2} width={3:N3} />", img, abIndex, sprite.rect.height, sprite.rect.width / sprite.rect.height);
                // Replaces only the first remaining tag per match, so tags are replaced in order
                // even when names repeat. A tag whose sprite is not found is dropped.
                text = s_ImageRegex.Replace(text, spt, 1);
            }
            hyper.text = text;
        }
        public static void SetLinkImageText(int uiId, int labelId, string text)
        {
            // Uses bundle index 0.
            SetLinkImageText(uiId, labelId, text, 0);
        }
    }
}
