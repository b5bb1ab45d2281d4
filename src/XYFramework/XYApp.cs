/*
 * Static lifecycle entry points that a host MonoBehaviour calls to run the game. gameInit must
 * come first: it stores the root object here and in SKApp, prepares paths, gets or creates the
 * script module, initializes it and posts "start". Pause, input, resume, reset and release each
 * forward one message to that module when it exists. The two update calls pass frame times to
 * SKObject.
 */
using UnityEngine;

using XYFramework;
using ZenreLor;

namespace XYFramework
{
		public static class XYApp
		{
				public static GameObject appGameObject = null;
				public static MonoBehaviour behaviour = null;


				public static bool gameInit (MonoBehaviour root, SKPlatform.PlatformName targetPlatform)
				{
						SKPlatform.setTargetPlatform (targetPlatform);
		
						appGameObject = root.gameObject;
						behaviour = root;
						SKApp.appGameObject = root.gameObject;
						SKApp.behaviour = root;

			
						SKPath.init ();
			 

						// If nothing under this key is an ISKScripts, the XYScripts lookup for the
						// same key is used instead.
						ISKScripts scripts = SKObject.sGetObject (SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
						if (scripts == null) {
								scripts = SKObject.sGetObject<XYScripts> (SKConfig_Module.MODULE_SCTIPT);
								SKLog.Log ("使用默认脚本管理器", SKLog.LogType.GAME);
						}
			
						// XYScripts.readFile tries the newest path first, so a file under Scripts
						// wins over Framework, which wins over Adapter.
						scripts.addSearchingPath (SKPath.persistentDataPath + "/Scripts/Adapter");
						scripts.addSearchingPath (SKPath.persistentDataPath + "/Scripts/Framework");
						scripts.addSearchingPath (SKPath.persistentDataPath + "/Scripts");
			 
						// On failure gameInit returns before the platform listener starts and
						// before "start" is posted.
						if (!scripts.init ("Assets/Scripts/framework.script")) {
								SKLog.LogError ("脚本初始化失败!!", SKLog.LogType.GAME);
								return false;
						}

						SKPlatformListener.init ();
						SKLog.Log ("ANDROID!!", SKLog.LogType.GAME);

						scripts.postMessage ("SKApp", "start");
			
						return true;
				}

				public static void gameReset ()
				{
						SKObject.sReset ();


						ISKScripts scripts = SKObject.sGetObject (SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
						if (scripts != null) {
								scripts.postMessage ("SKApp", "reset");
						}
				}

				public static void gamePause ()
				{
						//程序进入后台
						ISKScripts scripts = SKObject.sGetObject (SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
						if (scripts != null) {
								scripts.postMessage ("SKApp", "pause");
						}
				}

				public static void gameInput ()
				{
						//程序重新激活
						ISKScripts scripts = SKObject.sGetObject (SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
						if (scripts != null) {
								scripts.postMessage ("SKApp", "input");
						}
				}

				public static void gameResume ()
				{
						//程序回到前台
						ISKScripts scripts = SKObject.sGetObject (SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
						if (scripts != null) {
								scripts.postMessage ("SKApp", "resume");
						}
				}

				public static void gameRelease ()
				{
						if (SKConfig.isDebug) {
								SKLog.LogWarning ("卸载游戏!!", SKLog.LogType.GAME);
						}
						ISKScripts scripts = SKObject.sGetObject (SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
						if (scripts != null) {
								scripts.postMessage ("SKApp", "release");
								// Scripts receive "release" while still loaded; clear and sClear
								// come only after that.
								scripts.clear ();
						}
						SKObject.sClear ();
						appGameObject = null;
						behaviour = null;
				}

				public static void gameUpdate ()
				{
						SKObject.sUpdate (Time.deltaTime, Time.unscaledDeltaTime);
				}


				public static void gameLateUpdate ()
				{
						SKObject.sLateUpdate (Time.deltaTime, Time.unscaledDeltaTime);
				}
		}
}
