namespace ZenreLor
{
	/// <summary>
	/// Shell: only the callback types are used so far (DelegateFactory). Sizes stay 64-bit.
	/// </summary>
	public class SKDownload
	{
		public delegate void DownloadProcessCall(long cur, long total);
		public delegate void CompletedCall(int code, string msg);
	}
}
