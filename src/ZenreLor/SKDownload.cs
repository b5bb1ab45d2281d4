namespace ZenreLor
{
	/// <summary>
	/// Only its callback types are referenced (DelegateFactory). Sizes stay 64-bit.
	/// </summary>
	public class SKDownload
	{
		public delegate void DownloadProcessCall(long cur, long total);
		public delegate void CompletedCall(int code, string msg);
	}
}
