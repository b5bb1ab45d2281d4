// Stand-in for UnityEngine (engine): Time, Application, Screen, Debug/ILogger, SystemInfo, QualitySettings, RenderSettings.
using System;

namespace UnityEngine
{
    // Set by EnginePlayer.Frame; nothing here reads the wall clock.
    public static partial class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }

        internal static void Reset()
        {
            deltaTime = unscaledDeltaTime = time = realtimeSinceStartup = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static partial class Application
    {
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static string persistentDataPath { get; internal set; } = "";
        public static string dataPath { get; internal set; } = "";
        public static string streamingAssetsPath { get; internal set; } = "";
        public static bool isEditor { get; internal set; } = true;
        /// <summary>
        /// Always true in this stub; in Unity it is false in the editor outside play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback h = logMessageReceived;
            if (h != null) h(condition, stackTrace, type);
        }

        internal static void Reset(string path, bool editor)
        {
            persistentDataPath = path;
            dataPath = path + "/Data";
            streamingAssetsPath = path + "/StreamingAssets";
            isEditor = editor;
            logMessageReceived = null;
        }
    }

    public static partial class Screen
    {
        /// <summary>
        /// Both sizes can be set here, and Reset puts them back to 1280 by 720; in Unity,
        /// Screen.width and Screen.height are read-only.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;

        internal static void Reset() { width = 1280; height = 720; }
    }

    public partial interface ILogger
    {
        bool logEnabled { get; set; }
    }

    // Prints to the console and fires Application.logMessageReceived.
    public static partial class Debug
    {
        sealed partial class Logger : ILogger
        {
            public bool logEnabled { get; set; } = true;
        }

        static readonly object sLock = new object();
        static readonly Logger sLogger = new Logger();

        public static ILogger unityLogger { get { return sLogger; } }
        /// <summary>
        /// This stub ties it to isEditor alone, whereas Unity also gives true in a development
        /// player build.
        /// </summary>
        public static bool isDebugBuild { get { return Application.isEditor; } }

        static void Write(string message, string stackTrace, LogType type)
        {
            if (!sLogger.logEnabled) return;
            lock (sLock)
            {
                string prefix = type == LogType.Log ? "" : type == LogType.Warning ? "Warning: " : type == LogType.Exception ? "Exception: " : "Error: ";
                Console.WriteLine(prefix + message);
                Application.RaiseLog(message, stackTrace, type);
            }
        }

        static string Str(object message) { return message == null ? "Null" : message.ToString(); }

        public static void Log(object message) { Write(Str(message), "", LogType.Log); }
        public static void LogWarning(object message) { Write(Str(message), "", LogType.Warning); }
        public static void LogError(object message) { Write(Str(message), "", LogType.Error); }
        public static void LogException(Exception e) { Write(e.GetType().FullName + ": " + e.Message, e.StackTrace ?? "", LogType.Exception); }
        public static void LogFormat(string format, params object[] args) { Write(args == null ? format : string.Format(format, args), "", LogType.Log); }
    }

    public partial class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }

    public static partial class QualitySettings
    {
        static int sLevel;
        public static void SetQualityLevel(int index) { sLevel = index; }
    }

    public static partial class RenderSettings
    {
        public static bool fog { get; set; }
    }
}
