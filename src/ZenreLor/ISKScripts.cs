namespace ZenreLor
{
	// The script manager module (registered as SKConfig_Module.MODULE_SCTIPT); XYScripts is the default one.
	public interface ISKScripts
	{
		void addSearchingPath (string path);
		bool init (string defaultBundle);
		void postMessage (params object[] obj);
		void clear ();
		object[] doString (string content);
		// The Lua loader hook: the bytes of a script by its name, or null.
		byte[] readFile (string fileName);
	}
}
