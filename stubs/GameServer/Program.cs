// Stand-in for the game's servers (outside service), the console program: dotnet run --project stubs/GameServer -- [tcpPort] [httpPort] [headerLen]
using System;

namespace GameServer
{
	public static partial class Program
	{
		public static void Main (string[] args)
		{
			int tcpPort = args.Length > 0 ? int.Parse (args [0]) : 9000;
			int httpPort = args.Length > 1 ? int.Parse (args [1]) : 9001;
			int headerLen = args.Length > 2 ? int.Parse (args [2]) : 2;
			using (StandInServer server = new StandInServer (tcpPort, httpPort, headerLen)) {
				Console.WriteLine ("GameServer: TCP 127.0.0.1:" + server.TcpPort + " (" + headerLen + "-byte header), HTTP http://127.0.0.1:" + server.HttpPort + "/ ; Enter or Ctrl+C stops");
				if (Console.ReadLine () == null) {
					System.Threading.Thread.Sleep (System.Threading.Timeout.Infinite);
				}
			}
		}
	}
}
