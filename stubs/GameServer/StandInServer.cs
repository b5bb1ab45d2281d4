// Stand-in for the game's servers (outside service): TCP and HTTP on 127.0.0.1, no game logic.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GameServer
{
	// TCP: reads messages with a big-endian length header of headerLen bytes (2 or 4) counting the
	// body (message id as big-endian ushort, then payload) and answers each with the same id and the
	// payload reversed.
	// HTTP: /error answers 500 "server error"; /slow waits SlowMs then answers like the others; any
	// other path answers "<METHOD> <path?query> <body>" (a form post's body is its fields).
	// Port 0 picks a free port; TcpPort and HttpPort tell the ports in use.
	public sealed partial class StandInServer : IDisposable
	{
		public int TcpPort { get; private set; }
		public int HttpPort { get; private set; }
		private const int SlowMs = 5000;
		private readonly int mHeaderLen;

		private readonly TcpListener mTcp;
		private readonly HttpListener mHttp = new HttpListener ();
		private readonly CancellationTokenSource mStop = new CancellationTokenSource ();

		public StandInServer (int tcpPort = 0, int httpPort = 0, int headerLen = 2)
		{
			mHeaderLen = headerLen;
			mTcp = new TcpListener (IPAddress.Loopback, tcpPort);
			mTcp.Start ();
			TcpPort = ((IPEndPoint)mTcp.LocalEndpoint).Port;
			HttpPort = httpPort != 0 ? httpPort : FreePort ();
			mHttp.Prefixes.Add ("http://127.0.0.1:" + HttpPort + "/");
			mHttp.Start ();
			Task.Run (AcceptTcp);
			Task.Run (AcceptHttp);
		}

		public static int FreePort ()
		{
			TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop ();
			return port;
		}

		private async Task AcceptTcp ()
		{
			while (!mStop.IsCancellationRequested) {
				TcpClient client;
				try {
					client = await mTcp.AcceptTcpClientAsync (mStop.Token);
				} catch (Exception) {
					return;
				}
				_ = Task.Run (() => Serve (client));
			}
		}

		private async Task Serve (TcpClient client)
		{
			using (client) {
				NetworkStream stream = client.GetStream ();
				try {
					while (true) {
						byte[] head = new byte[mHeaderLen];
						await stream.ReadExactlyAsync (head, mStop.Token);
						int size = 0;
						foreach (byte b in head) {
							size = (size << 8) | b;
						}
						byte[] body = new byte[size];
						await stream.ReadExactlyAsync (body, mStop.Token);
						Array.Reverse (body, 2, body.Length - 2);
						await stream.WriteAsync (head, mStop.Token);
						await stream.WriteAsync (body, mStop.Token);
					}
				} catch (Exception) {
				}
			}
		}

		private async Task AcceptHttp ()
		{
			while (mHttp.IsListening) {
				HttpListenerContext context;
				try {
					context = await mHttp.GetContextAsync ();
				} catch (Exception) {
					return;
				}
				_ = Task.Run (() => Answer (context));
			}
		}

		private async Task Answer (HttpListenerContext context)
		{
			try {
				HttpListenerRequest request = context.Request;
				string body;
				using (StreamReader reader = new StreamReader (request.InputStream, Encoding.UTF8)) {
					body = await reader.ReadToEndAsync ();
				}
				string path = request.Url.AbsolutePath;
				string reply = request.HttpMethod + " " + request.Url.PathAndQuery + " " + body;
				if (path == "/error") {
					context.Response.StatusCode = 500;
					reply = "server error";
				} else if (path == "/slow") {
					await Task.Delay (SlowMs, mStop.Token);
				}
				byte[] bytes = Encoding.UTF8.GetBytes (reply);
				context.Response.ContentType = "text/plain; charset=utf-8";
				await context.Response.OutputStream.WriteAsync (bytes, mStop.Token);
				context.Response.Close ();
			} catch (Exception) {
				context.Response.Abort ();
			}
		}

		public void Dispose ()
		{
			mStop.Cancel ();
			mTcp.Stop ();
			mHttp.Close ();
		}
	}
}
