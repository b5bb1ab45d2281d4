/*
 * Wraps the InputField components in an SKUI's inputFields array, fetched by uiId and itemId
 * through Get, which logs and returns null for an out-of-range id. The text accessors and listener
 * registration do nothing, or return an empty string, when the field is not found.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace ZenreLor
{
    public static class SKUIInputField
{
        public static InputField Get(int uiId, int itemId)
        {
            SKUI ui = SKUI.GetUI(uiId);

            if (ui == null)
            {
                return null;
            }

            if (itemId < 0 || itemId >= ui.inputFields.Length)
            {
                SKLog.LogError($"无法找到InputField控件uiId:{uiId}, itemId:{itemId}");
                return null;
            }

            return ui.inputFields[itemId];
        }

        public static void SetText(int uiId, int itemId, string text)
        {
            InputField input = SKUIInputField.Get(uiId, itemId);

            if (input != null)
            {
                input.text = text;
            }
        }

        public static string GetText(int uiId, int itemId)
        {
            InputField input = SKUIInputField.Get(uiId, itemId);

            if (input != null)
            {
                return input.text;
            }

            // A missing field yields an empty string, the same as an empty field.
            return string.Empty;
        }

        public static void SetValueChangedFunc(int uiId, int itemId, UnityAction<string> call)
        {
            InputField input = SKUIInputField.Get(uiId, itemId);

            if (input != null)
            {
                // Adds the callback without removing earlier ones, so listeners pile up across
                // calls.
                input.onValueChanged.AddListener(call);
            }
        }
    }
}
