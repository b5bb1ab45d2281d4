/*
 * Sends each message to Unity's log at the chosen severity, with the category defaulting to LOG.
 */
using UnityEngine;

namespace ZenreLor
{
	// Categorised logging to the Unity console: "[CATEGORY] message".
	public static class SKLog
	{
		public enum LogType
		{
			GAME,
			LOG,
			NETWORK,
			SCRIPT,
		}

		public static void Log (string msg, LogType type = LogType.LOG)
		{
			// Concatenating the enum uses its name, so Log("x", LogType.NETWORK) prints "[NETWORK]
			// x".
			Debug.Log ("[" + type + "] " + msg);
		}

		public static void LogWarning (string msg, LogType type = LogType.LOG)
		{
			Debug.LogWarning ("[" + type + "] " + msg);
		}

		public static void LogError (string msg, LogType type = LogType.LOG)
		{
			Debug.LogError ("[" + type + "] " + msg);
		}
	}
}
