using UnityEngine;

namespace ZenreLor
{
	// The platform the game was built for, set once at boot by XYApp.gameInit.
	public static class SKPlatform
	{
		public enum PlatformName
		{
			ANDROID,
			IOS,
			STANDALONE,
		}

		private static PlatformName mTargetPlatform = PlatformName.STANDALONE;

		public static PlatformName targetPlatform {
			get { return mTargetPlatform; }
		}

		// Editor mode runs on raw script files: no AssetBundles are loaded.
		public static bool isEditorMode {
			get { return Application.isEditor; }
		}

		public static void setTargetPlatform (PlatformName platform)
		{
			mTargetPlatform = platform;
		}
	}
}
