using System;
using LuaInterface;

namespace ZenreLor
{
	// Hosts the main Lua state (LuaClient.GetMainState()). XYScripts.init adds it to the root object; in
	// Awake (inside AddComponent) it creates the state, binds the Wraps (LuaBinder) and the DelegateFactory,
	// reads scripts through the script module (ISKScripts.readFile) and runs the entry script "main".
	// A table returned by main is attached to the script module (SKModule.attachScript).
	// postMessage(a, b, ...) calls the global Lua function onMessage(a, b, ...) when it exists.
	public class SKLua : LuaClient
	{
		private const string ENTRY_SCRIPT = "main";

		protected override void Init ()
		{
			ISKScripts scripts = SKObject.sGetObject (SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
			luaState = new LuaState ();
			luaState.LuaFileReader = scripts.readFile;
			LuaBinder.Bind (luaState);
			DelegateFactory.Init ();

			object[] ret = DoFile (ENTRY_SCRIPT);
			SKModule module = scripts as SKModule;
			if (module != null && ret != null && ret.Length > 0 && ret [0] is LuaTable) {
				module.attachScript ((LuaTable)ret [0], true);
			}
		}

		public static object[] DoFile (string path)
		{
			LuaState state = GetMainState ();
			if (state == null) {
				return null;
			}
			try {
				return state.DoFile (path);
			} catch (Exception e) {
				SKLog.LogError (e.Message, SKLog.LogType.SCRIPT);
				return null;
			}
		}

		public static object[] DoString (string content, string chunkName)
		{
			LuaState state = GetMainState ();
			if (state == null) {
				return null;
			}
			try {
				return state.DoString (content, chunkName);
			} catch (Exception e) {
				SKLog.LogError (e.Message, SKLog.LogType.SCRIPT);
				return null;
			}
		}

		public static object[] callMethod (LuaFunction func, params object[] args)
		{
			if (func == null || GetMainState () == null) {
				return null;
			}
			try {
				return func.Call (args);
			} catch (Exception e) {
				SKLog.LogError (e.Message, SKLog.LogType.SCRIPT);
				return null;
			}
		}

		public void postMessage (params object[] obj)
		{
			if (luaState == null) {
				return;
			}
			callMethod (luaState.GetFunction ("onMessage", false), obj);
		}
	}
}
