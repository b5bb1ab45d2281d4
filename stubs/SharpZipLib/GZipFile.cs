// Stand-in for the game's additions to SharpZipLib (GZipFile.UnGzipInfo and TarArchive.ExtractContents(string, UnGzipInfo)), used by XYTarArchiver.
using System.IO;
using ICSharpCode.SharpZipLib.Tar;

namespace ICSharpCode.SharpZipLib.GZip
{
	public static partial class GZipFile
	{
		// The progress of one extraction, written by the worker and read by XYTarArchiver.onUpdate on
		// the main thread. state: 0 idle, 1 running, 2 done, 3 failed (set by XYTarArchiver).
		public partial class UnGzipInfo
		{
			public string inPath;
			public string outPath;
			public volatile int state;
			public long currentSize;
			public long totalSize;
		}

		// Extracts every entry to destDir. totalSize is the input file's length; currentSize grows by
		// each entry's size as it is reached, and is set to totalSize with state 2 at the end.
		public static void ExtractContents (this TarArchive archive, string destDir, UnGzipInfo info)
		{
			info.currentSize = 0;
			info.totalSize = new FileInfo (info.inPath).Length;
			info.state = 1;
			long done = 0;
			archive.ProgressMessageEvent += (a, entry, message) => {
				info.currentSize = done;
				done += entry.Size;
			};
			archive.ExtractContents (destDir);
			info.currentSize = info.totalSize;
			info.state = 2;
		}
	}
}
