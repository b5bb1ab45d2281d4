using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace ZenreLor
{
	// A packed data file: a zip archive (dataPath). If indexFileName names an entry of it, that entry
	// lists the packed files, one name per line; otherwise every file entry is packed.
	// init opens it and sums the packed sizes into totalFileSize; findFile looks one up;
	// asyncCopyTo(outPath) copies every packed file to outPath on an SKThread (an empty outPath means
	// init's outPath). onUpdate (main thread) reports progress 0..1 when it moved, then finish or fail
	// once. A data file that cannot be opened is a failure too (fail on the next onUpdate).
	public class SKZipFileArchiver : SKObject
	{
		public delegate void ProgressCallback (float progress);
		public delegate void FinishCallback ();

		// One packed file.
		public class SKZipFile
		{
			public string name;
			public long size;
			internal ZipEntry entry;
		}

		public long totalFileSize;
		public ProgressCallback mProgressCallback;
		public FinishCallback mFinishCallback;
		public FinishCallback mFailCallback;

		private const int STATE_IDLE = 0, STATE_RUNNING = 1, STATE_DONE = 2, STATE_FAILED = 3;
		private volatile int mState = STATE_IDLE;
		private volatile float mProgress;
		private float mReportedProgress = -1;
		private ZipFile mZipFile;
		private string mOutPath;
		private List<SKZipFile> mFiles = new List<SKZipFile> ();
		private SKThreadData mThreadData;

		public void init (string dataPath, string indexFileName, string outPath)
		{
			release ();
			mOutPath = outPath;
			try {
				mZipFile = new ZipFile (dataPath);
				ZipEntry index = string.IsNullOrEmpty (indexFileName) ? null : mZipFile.GetEntry (indexFileName);
				if (index != null) {
					string text;
					using (StreamReader reader = new StreamReader (mZipFile.GetInputStream (index), Encoding.UTF8)) {
						text = reader.ReadToEnd ();
					}
					foreach (string line in text.Split ('\n')) {
						string name = line.Trim ();
						ZipEntry entry = name.Length > 0 ? mZipFile.GetEntry (name) : null;
						if (entry == null) {
							continue;
						}
						add (entry);
					}
				} else {
					foreach (ZipEntry entry in mZipFile) {
						if (entry.IsFile) {
							add (entry);
						}
					}
				}
			} catch (Exception e) {
				SKLog.LogError ("can't open data file " + dataPath + ": " + e.Message, SKLog.LogType.GAME);
				release ();
				mState = STATE_FAILED;
			}
		}

		private void add (ZipEntry entry)
		{
			SKZipFile file = new SKZipFile ();
			file.name = entry.Name;
			file.size = entry.Size;
			file.entry = entry;
			mFiles.Add (file);
			totalFileSize += entry.Size;
		}

		public void release ()
		{
			if (mZipFile != null) {
				mZipFile.Close ();
				mZipFile = null;
			}
			mFiles.Clear ();
			totalFileSize = 0;
		}

		public SKZipFile findFile (string name)
		{
			return mFiles.Find (it => it.name == name);
		}

		public SKThreadData asyncCopyTo (string outPath)
		{
			if (string.IsNullOrEmpty (outPath)) {
				outPath = mOutPath;
			}
			if (mZipFile == null) {
				SKLog.LogError ("asyncCopyTo: no data file", SKLog.LogType.GAME);
				mState = STATE_FAILED;
				return null;
			}
			mProgress = 0;
			mReportedProgress = -1;
			mState = STATE_RUNNING;
			SKThreadFunction func = new SKThreadFunction (args => copyAll ((string)args [0]));
			mThreadData = SKThread.sStartThread (func, null, outPath);
			return mThreadData;
		}

		// Runs on the worker.
		private void copyAll (string outPath)
		{
			try {
				long copied = 0;
				byte[] buffer = new byte[4096];
				foreach (SKZipFile file in mFiles) {
					string outFile = Path.Combine (outPath, file.name);
					Directory.CreateDirectory (Path.GetDirectoryName (outFile));
					using (Stream input = mZipFile.GetInputStream (file.entry))
					using (FileStream output = File.Create (outFile)) {
						StreamUtils.Copy (input, output, buffer);
					}
					copied += file.size;
					mProgress = totalFileSize > 0 ? (float)copied / totalFileSize : 1f;
				}
				mProgress = 1f;
				mState = STATE_DONE;
			} catch (Exception e) {
				SKLog.LogError ("copy of data file failed: " + e.Message, SKLog.LogType.GAME);
				mState = STATE_FAILED;
			}
		}

		public override void onUnregister ()
		{
			base.onUnregister ();
			if (mThreadData != null) {
				mThreadData.quit ();
				mThreadData = null;
			}
			release ();
		}

		public override void onUpdate (float dt, float unscaledDt)
		{
			base.onUpdate (dt, unscaledDt);
			int state = mState;
			if (state == STATE_IDLE) {
				return;
			}
			float progress = mProgress;
			if (mThreadData != null) {
				mThreadData.process = progress;
			}
			if (state != STATE_FAILED && progress != mReportedProgress) {
				mReportedProgress = progress;
				if (mProgressCallback != null) {
					mProgressCallback (progress);
				}
			}
			if (state == STATE_DONE) {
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
	}
}
