using UnityEngine;

namespace ZenreLor
{
	// The Application paths, cached by init() so that they can be read off the main thread.
	public static class SKPath
	{
		public static string persistentDataPath;
		public static string dataPath;
		public static string streamingAssetsPath;

		public static void init ()
		{
			persistentDataPath = Application.persistentDataPath;
			dataPath = Application.dataPath;
			streamingAssetsPath = Application.streamingAssetsPath;
		}
	}
}
