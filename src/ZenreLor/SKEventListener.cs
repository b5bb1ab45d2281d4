namespace ZenreLor
{
	/// <summary>
	/// Only its callback type is referenced (DelegateFactory). A handler returns a value to
	/// whoever dispatched the event.
	/// </summary>
	public class SKEventListener
	{
		public delegate object EventCallBack(object[] args);
	}
}
