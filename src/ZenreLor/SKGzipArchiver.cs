namespace ZenreLor
{
	// Only its callback types are referenced (DelegateFactory); they match XYTarArchiver's.
	public class SKGzipArchiver
	{
		public delegate void ProgressCallback (long curSize, long totalSize);
		public delegate void FinishCallback ();
	}
}
