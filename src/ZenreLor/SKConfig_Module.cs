namespace ZenreLor
{
	// Registry names of the framework modules (SKObject.sGetObject).
	public static class SKConfig_Module
	{
		public const string MODULE_SCTIPT = "SKScripts";
	}
}
