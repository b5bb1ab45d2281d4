/*
 * Thin wrappers over System.IO.Directory for existence checks and flat or recursive file searches.
 */
using System.IO;

namespace ZenreLor
{
	public static class SKDirectory
	{
		public static bool exists (string path)
		{
			return Directory.Exists (path);
		}

		public static string[] GetFiles (string path, string searchPattern, SearchOption option)
		{
			return Directory.GetFiles (path, searchPattern, option);
		}
	}
}
