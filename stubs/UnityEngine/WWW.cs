// Stand-in for UnityEngine (engine): WWW, reading local and file:// URLs synchronously (done at once).
using System;
using System.IO;

namespace UnityEngine
{
	public partial class WWW : IDisposable
	{
		private byte[] mBytes;
		private string mError;

		public WWW (string url)
		{
			try {
				mBytes = File.ReadAllBytes (url.StartsWith ("file://") ? new Uri (url).LocalPath : url);
			} catch (Exception e) {
				mError = e.Message;
			}
		}

		public bool isDone { get { return true; } }

		public string error { get { return mError; } }

		public byte[] bytes { get { return mBytes; } }

		public void Dispose ()
		{
		}
	}
}
