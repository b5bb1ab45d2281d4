namespace ZenreLor
{
	/// <summary>
	/// Only its callback type is referenced (DelegateFactory).
	/// </summary>
	public class SKDestroySelf
	{
		public delegate void DestroySelfCall();
	}
}
