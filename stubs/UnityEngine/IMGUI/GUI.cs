// Stand-in for UnityEngine IMGUI (engine): GUI, GUILayout, GUIStyle, GUISkin, GUILayoutOption. Nothing is
// drawn: labels and buttons drawn in the current frame are recorded in GUI.Labels, and a button answers true
// once when a click on its text was queued with GUI.QueueClick (by the player or a test).
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class GUIStyleState
    {
        public Color textColor = new Color(0, 0, 0, 1);
    }

    public partial class GUIStyle
    {
        public GUIStyle() { }

        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public partial class GUISkin
    {
        public GUIStyle button = new GUIStyle();
    }

    // Nothing is laid out here: options carry no size.
    public sealed partial class GUILayoutOption { }

    public partial class GUI
    {
        static GUISkin sSkin;
        static readonly List<string> sClicks = new List<string>();
        static int sFrame = -1;

        static GUI()
        {
            EnginePlayer.ResetHook += () => { sClicks.Clear(); Labels.Clear(); sFrame = -1; };
        }

        public static GUISkin skin
        {
            get { return sSkin ?? (sSkin = new GUISkin()); }
        }

        // Texts of the labels, boxes and buttons drawn in the current frame.
        public static List<string> Labels { get; } = new List<string>();

        // Queues a click: the next button drawn with this text answers true (once).
        public static void QueueClick(string label)
        {
            sClicks.Add(label);
        }

        internal static void Record(string text)
        {
            // A new frame starts a new list (OnGUI may run more than once per frame).
            if (sFrame != Time.frameCount)
            {
                sFrame = Time.frameCount;
                Labels.Clear();
            }
            Labels.Add(text ?? string.Empty);
        }

        internal static bool Click(string text)
        {
            Record(text);
            if (!sClicks.Remove(text ?? string.Empty))
                return false;
            return true;
        }

        public static void Box(Rect position, string text) { Record(text); }
    }

    public partial class GUILayout
    {
        public static void Label(string text, params GUILayoutOption[] options) { GUI.Record(text); }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Record(text); }
        public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Click(text); }

        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }

        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
    }
}
