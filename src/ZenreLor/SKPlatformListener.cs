using UnityEngine;

namespace ZenreLor
{
	// Bridge for native SDK -> game messages: init() creates the persistent "SKPlatformListener" object
	// that native plugins target with UnitySendMessage(name, "onMessage", msg); each message goes to
	// the PlatformCall listeners.
	public class SKPlatformListener : MonoBehaviour
	{
		public delegate void PlatformCall (string msg);

		public static PlatformCall listeners;
		private static SKPlatformListener sInstance;

		public static void init ()
		{
			if (sInstance != null) {
				return;
			}
			GameObject go = new GameObject ("SKPlatformListener");
			GameObject.DontDestroyOnLoad (go);
			sInstance = go.AddComponent<SKPlatformListener> ();
		}

		public void onMessage (string msg)
		{
			if (listeners != null) {
				listeners (msg);
			}
		}
	}
}
