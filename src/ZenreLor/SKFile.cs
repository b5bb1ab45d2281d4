/*
 * Writes a whole file, first creating any missing parent directories so a new path succeeds.
 */
using System.IO;

namespace ZenreLor
{
	public static class SKFile
	{
		public static void writeAllBytes (string path, byte[] bytes)
		{
			string dir = Path.GetDirectoryName (path);
			if (!string.IsNullOrEmpty (dir)) {
				Directory.CreateDirectory (dir);
			}
			File.WriteAllBytes (path, bytes);
		}
	}
}
