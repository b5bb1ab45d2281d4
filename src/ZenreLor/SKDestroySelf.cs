namespace ZenreLor
{
	/// <summary>
	/// Shell: only the callback type is used so far (DelegateFactory). The rest comes with its own issue.
	/// </summary>
	public class SKDestroySelf
	{
		public delegate void DestroySelfCall();
	}
}
