namespace ZenreLor
{
	/// <summary>
	/// Shell: only the callback type is used so far (DelegateFactory). A handler returns a value to
	/// whoever dispatched the event.
	/// </summary>
	public class SKEventListener
	{
		public delegate object EventCallBack(object[] args);
	}
}
