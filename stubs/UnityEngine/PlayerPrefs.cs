// Stand-in for UnityEngine (engine): PlayerPrefs, kept in persistentDataPath/PlayerPrefs.json (written by Save and on quit).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static partial class PlayerPrefs
    {
        // key -> value (string, int or float)
        static Dictionary<string, object> sValues = new Dictionary<string, object>();

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        // Each entry is stored as [type, value] strings.
        internal static void Load()
        {
            sValues = new Dictionary<string, object>();
            string path = FilePath;
            if (string.IsNullOrEmpty(Application.persistentDataPath) || !File.Exists(path)) return;
            Dictionary<string, string[]> raw = JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path));
            foreach (KeyValuePair<string, string[]> kv in raw)
            {
                string t = kv.Value[0], v = kv.Value[1];
                if (t == "i") sValues[kv.Key] = int.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
                else if (t == "f") sValues[kv.Key] = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
                else sValues[kv.Key] = v;
            }
        }

        public static void Save()
        {
            // With no persistentDataPath set, this stub saves nothing, unlike Unity, whose
            // preference storage does not depend on that path.
            if (string.IsNullOrEmpty(Application.persistentDataPath)) return;
            Dictionary<string, string[]> raw = new Dictionary<string, string[]>();
            foreach (KeyValuePair<string, object> kv in sValues)
            {
                object v = kv.Value;
                string t = v is int ? "i" : v is float ? "f" : "s";
                raw[kv.Key] = new[] { t, Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) };
            }
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(raw));
        }

        public static bool HasKey(string key) { return sValues.ContainsKey(key); }

        public static void SetString(string key, string value) { sValues[key] = value ?? ""; }
        public static void SetInt(string key, int value) { sValues[key] = value; }
        public static void SetFloat(string key, float value) { sValues[key] = value; }

        public static string GetString(string key) { object v; return sValues.TryGetValue(key, out v) && v is string ? (string)v : ""; }
        public static int GetInt(string key) { object v; return sValues.TryGetValue(key, out v) && v is int ? (int)v : 0; }
        public static float GetFloat(string key) { object v; return sValues.TryGetValue(key, out v) && v is float ? (float)v : 0f; }
    }
}
