// Stand-in for UnityEngine.Networking (engine): UnityWebRequest doing real HTTP through .NET's HttpClient.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	// SendWebRequest starts the request on a worker; isDone turns true when it ended. error is null on
	// success, else Unity's texts: "HTTP/1.1 <code> <reason>", "Request timeout" (after timeout
	// seconds, 0 = none), "Request aborted", "Cannot connect to destination host"; any other failure (a
	// malformed or non-HTTP URL) gives the exception's message.
	public partial class UnityWebRequest : IDisposable
	{
		private static readonly HttpClient sClient = new HttpClient (new SocketsHttpHandler { UseProxy = false }) {
			Timeout = Timeout.InfiniteTimeSpan
		};

		public string url;
		public string method;
		public int timeout;
		public long responseCode;
		public DownloadHandler downloadHandler = new DownloadHandler ();

		private HttpContent mContent;
		private CancellationTokenSource mCancel = new CancellationTokenSource ();
		private bool mAborted;
		private volatile bool mIsDone;
		private string mError;

		public UnityWebRequest (string url, string method)
		{
			this.url = url;
			this.method = method;
		}

		public static UnityWebRequest Get (string uri)
		{
			return new UnityWebRequest (uri, "GET");
		}

		public static UnityWebRequest Post (string uri, Dictionary<string, string> formFields)
		{
			UnityWebRequest request = new UnityWebRequest (uri, "POST");
			request.mContent = new FormUrlEncodedContent (formFields);
			return request;
		}

		public bool isDone { get { return mIsDone; } }

		public string error { get { return mIsDone ? mError : null; } }

		public void SendWebRequest ()
		{
			if (timeout > 0) {
				mCancel.CancelAfter (timeout * 1000);
			}
			Task.Run (run);
		}

		private async Task run ()
		{
			try {
				HttpRequestMessage message = new HttpRequestMessage (new HttpMethod (method), url) { Content = mContent };
				using (HttpResponseMessage response = await sClient.SendAsync (message, mCancel.Token)) {
					responseCode = (long)response.StatusCode;
					downloadHandler.data = await response.Content.ReadAsByteArrayAsync (mCancel.Token);
					if (!response.IsSuccessStatusCode) {
						mError = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
					}
				}
			} catch (OperationCanceledException) {
				mError = mAborted ? "Request aborted" : "Request timeout";
			} catch (HttpRequestException) {
				mError = "Cannot connect to destination host";
			} catch (Exception e) {
				mError = e.Message;
			}
			mIsDone = true;
		}

		public void Abort ()
		{
			mAborted = true;
			mCancel.Cancel ();
		}

		public void Dispose ()
		{
			Abort ();
		}
	}

	public partial class DownloadHandler
	{
		public byte[] data;

		public string text { get { return data == null ? null : Encoding.UTF8.GetString (data); } }
	}
}
