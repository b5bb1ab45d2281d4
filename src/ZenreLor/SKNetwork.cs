namespace ZenreLor
{
	/// <summary>
	/// Only its callback type is referenced (DelegateFactory).
	/// </summary>
	public class SKNetwork
	{
		public delegate void DecodeDelegate(ISKMessage msg);
	}
}
