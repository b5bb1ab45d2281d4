namespace ZenreLor
{
	/// <summary>
	/// Shell: only the callback type is used so far (DelegateFactory).
	/// </summary>
	public class SKNetwork
	{
		public delegate void DecodeDelegate(ISKMessage msg);
	}
}
