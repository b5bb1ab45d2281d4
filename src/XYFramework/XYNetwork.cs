using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ZenreLor;

namespace XYFramework
{
	// The game's TCP client module over XYNetwork_Socket.
	// On the wire a message is a big-endian length header (2 bytes, or 4 after messageUseIntSize)
	// counting the body; the body is the message id (big-endian ushort) then the payload. send(data)
	// writes the header before data, so Lua passes id + payload.
	// The socket's callbacks run on I/O threads: they are queued and applied in onUpdate (main
	// thread), where each received message goes to the decoder bound for its id (sBindMessage).
	public class XYNetwork : SKModule
	{
		public delegate void DecodeDelegate (ISKMessage msg);

		private static Dictionary<ushort, DecodeDelegate> sDecoders = new Dictionary<ushort, DecodeDelegate> ();

		public string mIP;
		public int mPort;
		public string mErrorMsg;
		public bool mIsError;
		public bool mIsConnectOK;

		private XYNetwork_Socket mSocket;
		private bool mUseNagle = true;
		private int mHeadLen = 2;
		// Socket events waiting for the main thread, with the socket that raised them.
		private ConcurrentQueue<KeyValuePair<XYNetwork_Socket, Action>> mEvents = new ConcurrentQueue<KeyValuePair<XYNetwork_Socket, Action>> ();

		public static void sBindMessage (ushort msgId, DecodeDelegate decoder)
		{
			sDecoders [msgId] = decoder;
		}

		public void connectServer (string ip, int port)
		{
			if (mSocket != null) {
				disconnectServer ();
			}
			mIP = ip;
			mPort = port;
			mIsError = false;
			mErrorMsg = null;
			mIsConnectOK = false;

			XYNetwork_Socket socket = new XYNetwork_Socket ();
			XYNetwork_Socket.MessageLenthTypeLen = mHeadLen;
			socket.mUseNagle = mUseNagle;
			socket.mConnectOKCall = () => post (socket, () => mIsConnectOK = true);
			socket.mErrorCall = (string msg) => post (socket, () => {
				mIsError = true;
				mErrorMsg = msg;
				mIsConnectOK = false;
			});
			socket.mReceivedCall = (ISKReadStream stream, int msgSize) => {
				XYNetworkMessage msg = new XYNetworkMessage (stream.read (msgSize));
				post (socket, () => dispatch (msg));
			};
			mSocket = socket;
			socket.connection (ip, port);
		}

		public void reConnectServer ()
		{
			connectServer (mIP, mPort);
		}

		public void disconnectServer ()
		{
			if (mSocket != null) {
				mSocket.disconnect ();
				mSocket = null;
			}
			mIsConnectOK = false;
		}

		public void closeNet ()
		{
			if (mSocket != null) {
				mSocket.closeNet ();
				mSocket = null;
			}
			mIsConnectOK = false;
			mEvents.Clear ();
		}

		public bool isConnected ()
		{
			return mSocket != null && mSocket.isConnected ();
		}

		public void send (byte[] data)
		{
			if (mSocket == null) {
				return;
			}
			if (mHeadLen == 2) {
				mSocket.write ((ushort)data.Length);
			} else {
				mSocket.write (data.Length);
			}
			mSocket.write (data, data.Length);
			mSocket.needSend ();
		}

		public void closeNagle ()
		{
			mUseNagle = false;
		}

		public void messageUseIntSize ()
		{
			mHeadLen = 4;
			XYNetwork_Socket.MessageLenthTypeLen = 4;
		}

		public override void onUpdate (float dt, float unscaledDt)
		{
			base.onUpdate (dt, unscaledDt);
			KeyValuePair<XYNetwork_Socket, Action> ev;
			while (mEvents.TryDequeue (out ev)) {
				// Events of a socket already closed or replaced are dropped.
				if (ev.Key == mSocket) {
					ev.Value ();
				}
			}
		}

		public override void onReset ()
		{
			disconnectServer ();
			mEvents.Clear ();
			base.onReset ();
		}

		public override void onUnregister ()
		{
			closeNet ();
			base.onUnregister ();
		}

		private void post (XYNetwork_Socket socket, Action action)
		{
			mEvents.Enqueue (new KeyValuePair<XYNetwork_Socket, Action> (socket, action));
		}

		private void dispatch (XYNetworkMessage msg)
		{
			DecodeDelegate decoder;
			if (sDecoders.TryGetValue (msg.getMsgId (), out decoder) && decoder != null) {
				decoder (msg);
			} else {
				SKLog.LogWarning ("no decoder for message " + msg.getMsgId (), SKLog.LogType.NETWORK);
			}
		}
	}
}
