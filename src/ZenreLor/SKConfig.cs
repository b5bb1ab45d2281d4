namespace ZenreLor
{
	// Global debug switches: verbose logs for the game, the assets and the network.
	public static class SKConfig
	{
		public static bool isDebug = false;
		public static bool isDebugAssets = false;
		public static bool isDebugNetWork = false;
		public static bool isDebugNetWorkInDeep = false;
	}
}
