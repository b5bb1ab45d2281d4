using UnityEngine;
using ZenreLor;

namespace XYFramework
{
		// The start component: the scene's root object carries it, and it drives XYApp from the Unity messages.
		public class XYMain : MonoBehaviour
		{
				void Start ()
				{
#if UNITY_ANDROID
						XYApp.gameInit (this, SKPlatform.PlatformName.ANDROID);
#elif UNITY_IOS
						XYApp.gameInit (this, SKPlatform.PlatformName.IOS);
#else
						XYApp.gameInit (this, SKPlatform.PlatformName.STANDALONE);
#endif
				}

				void Update ()
				{
						XYApp.gameUpdate ();
				}

				void LateUpdate ()
				{
						XYApp.gameLateUpdate ();
				}

				void OnApplicationPause (bool pause)
				{
						if (pause) {
								XYApp.gamePause ();
						} else {
								XYApp.gameResume ();
						}
				}

				void OnApplicationFocus (bool focus)
				{
						if (focus) {
								XYApp.gameInput ();
						}
				}

				void OnApplicationQuit ()
				{
						XYApp.gameRelease ();
				}
		}
}
