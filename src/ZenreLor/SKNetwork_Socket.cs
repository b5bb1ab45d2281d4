namespace ZenreLor
{
	/// <summary>
	/// Only its callback types are referenced (DelegateFactory); they match the twin
	/// XYFramework.XYNetwork_Socket.
	/// </summary>
	public class SKNetwork_Socket
	{
		public delegate void ConnectOKCall();
		public delegate void DisconnectCall();
		public delegate void ReceivedCall(ISKReadStream receiveStream, int msgSize);
		public delegate void ErrorCall(string msg);
	}
}
