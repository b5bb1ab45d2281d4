/*
 * Packs a folder tree into a zip, or unpacks one, with SharpZipLib. A worker writes shared
 * progress fields, and onUpdate reads them on the main thread. Each public entry point calls begin
 * before the work starts, so a new job clears the sizes and the state of the last one.
 */
using System;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace ZenreLor
{
	// Zips a folder (Compress) or unzips an archive into a folder (DeCompress). The Async forms run
	// on a background thread. Either way the work only writes the state and sizes below; onUpdate
	// (main thread) turns them into callbacks: progress when the size moved, then finish or fail once.
	// A worker still running at onUnregister cannot be aborted on .NET; it finishes unseen.
	public class SKZipArchiver : SKObject
	{
		public delegate void ProgressCallback (long curSize, long totalSize);
		public delegate void FinishCallback ();

		public ProgressCallback mProgressCallback;
		public FinishCallback mFinishCallback;
		public FinishCallback mFailCallback;

		private const int STATE_IDLE = 0, STATE_RUNNING = 1, STATE_DONE = 2, STATE_FAILED = 3;
		private volatile int mState = STATE_IDLE;
		private long mCurSize;
		private long mTotalSize;
		/// <summary>
		/// Starts at -1 so that the first onUpdate after begin reports progress even when the
		/// current size is still 0.
		/// </summary>
		private long mReportedSize = -1;

		public override void onUpdate (float deltaTime, float unscaledDeltaTime)
		{
			base.onUpdate (deltaTime, unscaledDeltaTime);
			// The state is read before the size. Once DONE is seen, the size read after it already
			// holds the worker's last Interlocked.Add, so the final progress is reported before
			// finish.
			int state = mState;
			if (state == STATE_IDLE) {
				return;
			}
			long cur = Interlocked.Read (ref mCurSize);
			if (mProgressCallback != null && mTotalSize > 0 && cur != mReportedSize) {
				mReportedSize = cur;
				mProgressCallback (cur, mTotalSize);
			}
			if (state == STATE_DONE) {
				// The state goes back to IDLE before the callback runs. A callback that starts a
				// new job therefore sets RUNNING, and that new state is not overwritten
				// afterwards.
				mState = STATE_IDLE;
				if (mFinishCallback != null) {
					mFinishCallback ();
				}
			} else if (state == STATE_FAILED) {
				mState = STATE_IDLE;
				if (mFailCallback != null) {
					mFailCallback ();
				}
			}
		}

		public void Compress (string inPath, string savePath)
		{
			// Runs on the caller's thread. Finish or fail is still raised on a later onUpdate, not
			// on return, and errors are logged rather than thrown.
			begin ();
			run (() => compressFolder (inPath, savePath));
		}

		public void CompressAsync (string inPath, string savePath)
		{
			begin ();
			startThread (() => compressFolder (inPath, savePath));
		}

		public void DeCompress (string path, string savePath)
		{
			begin ();
			run (() => decompressFile (path, savePath));
		}

		public void DeCompressAsync (string path, string savePath)
		{
			begin ();
			startThread (() => decompressFile (path, savePath));
		}

		private void begin ()
		{
			mCurSize = 0;
			mTotalSize = 0;
			mReportedSize = -1;
			mState = STATE_RUNNING;
		}

		private void startThread (Action work)
		{
			Thread t = new Thread (() => run (work));
			t.IsBackground = true;
			t.Start ();
		}

		private void run (Action work)
		{
			try {
				work ();
				mState = STATE_DONE;
			} catch (Exception e) {
				SKLog.LogError ("zip failed: " + e.Message, SKLog.LogType.GAME);
				mState = STATE_FAILED;
			}
		}

		// Entry names are the paths relative to inPath, with '/'.
		private void compressFolder (string inPath, string savePath)
		{
			string[] files = Directory.GetFiles (inPath, "*", SearchOption.AllDirectories);
			long total = 0;
			foreach (string file in files) {
				total += new FileInfo (file).Length;
			}
			// All sizes are summed before any copying starts. mCurSize grows by one whole file
			// after each copy, so progress moves in file steps: files of 100 and 300 bytes report
			// 100/400, then 400/400. An empty folder gives a total of 0, so there is no progress
			// call, only finish.
			mTotalSize = total;
			byte[] buffer = new byte[4096];
			using (ZipOutputStream zip = new ZipOutputStream (File.Create (savePath))) {
				foreach (string file in files) {
					ZipEntry entry = new ZipEntry (ZipEntry.CleanName (Path.GetRelativePath (inPath, file)));
					zip.PutNextEntry (entry);
					using (FileStream source = File.OpenRead (file)) {
						StreamUtils.Copy (source, zip, buffer);
						Interlocked.Add (ref mCurSize, source.Length);
					}
					zip.CloseEntry ();
				}
			}
		}

		private void decompressFile (string path, string savePath)
		{
			using (ZipFile zip = new ZipFile (path)) {
				long total = 0;
				// The first pass over the entries only sums the sizes for mTotalSize. The second
				// pass extracts them.
				foreach (ZipEntry entry in zip) {
					total += entry.Size;
				}
				mTotalSize = total;
				byte[] buffer = new byte[4096];
				foreach (ZipEntry entry in zip) {
					string outFile = Path.Combine (savePath, entry.Name);
					if (entry.IsDirectory) {
						Directory.CreateDirectory (outFile);
						continue;
					}
					// Parent folders are created for each file because an archive may list a file
					// without any entry for its directory.
					Directory.CreateDirectory (Path.GetDirectoryName (outFile));
					using (Stream input = zip.GetInputStream (entry))
					using (FileStream output = File.Create (outFile)) {
						StreamUtils.Copy (input, output, buffer);
					}
					Interlocked.Add (ref mCurSize, entry.Size);
				}
			}
		}
	}
}
