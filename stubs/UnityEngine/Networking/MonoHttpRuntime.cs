// Stand-in for Unity's Mono runtime (engine): its HttpWebRequest connects when the request stream is asked for.
using System;
using System.Net;
using System.Runtime.CompilerServices;

namespace UnityEngine.Networking
{
	// .NET buffers a request body and connects only at GetResponse, so code written for the player
	// (ClientAsyncHttp: a closed port fails in GetRequestStream) would never see the failure there.
	// Every http:// WebRequest.Create therefore streams its body (chunked), connecting at once.
	internal sealed partial class MonoHttpRuntime : IWebRequestCreate
	{
#pragma warning disable CA2255
		[ModuleInitializer]
#pragma warning restore CA2255
		internal static void Init ()
		{
			WebRequest.RegisterPrefix ("http://", new MonoHttpRuntime ());
		}

		public WebRequest Create (Uri uri)
		{
			HttpWebRequest request = WebRequest.CreateHttp (uri);
			request.AllowWriteStreamBuffering = false;
			request.SendChunked = true;
			return request;
		}
	}
}
