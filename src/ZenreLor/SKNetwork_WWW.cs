using System.Collections.Generic;
using UnityEngine.Networking;

namespace ZenreLor
{
	// One HTTP request for Lua: sCreateRequest(url, call), addField (a form for post), get/post start
	// it; onUpdate (main thread) sees it end, keeps the result and calls back with this object, so
	// isHasError/getDataAsText/getDataAsError tell the result. setConnectTimeout(seconds) before
	// get/post makes a request past it an error ("Request timeout"); clearNetworkData forgets it all.
	public class SKNetwork_WWW : SKModule
	{
		public delegate void WWWCompleteCall (SKNetwork_WWW www);

		private string mUrl;
		private WWWCompleteCall mCall;
		private Dictionary<string, string> mFields = new Dictionary<string, string> ();
		private float mTimeout;
		private UnityWebRequest mRequest;
		private bool mIsHasError;
		private string mText;
		private string mError;

		public static SKNetwork_WWW sCreateRequest (string url, WWWCompleteCall call)
		{
			SKNetwork_WWW www = new SKNetwork_WWW ();
			www.mUrl = url;
			www.mCall = call;
			return www;
		}

		public void addField (string field, string value)
		{
			mFields [field] = value;
		}

		public void post ()
		{
			send (UnityWebRequest.Post (mUrl, mFields));
		}

		public void get ()
		{
			send (UnityWebRequest.Get (mUrl));
		}

		public void setConnectTimeout (float time)
		{
			mTimeout = time;
		}

		public bool isHasError ()
		{
			return mIsHasError;
		}

		public string getDataAsText ()
		{
			return mText;
		}

		public string getDataAsError ()
		{
			return mError;
		}

		public void clearNetworkData ()
		{
			if (mRequest != null) {
				mRequest.Dispose ();
				mRequest = null;
			}
			mFields.Clear ();
			mIsHasError = false;
			mText = null;
			mError = null;
		}

		public override void onUpdate (float dt, float unscaledDt)
		{
			base.onUpdate (dt, unscaledDt);
			if (mRequest == null || !mRequest.isDone) {
				return;
			}
			mError = mRequest.error;
			mIsHasError = mError != null;
			mText = mRequest.downloadHandler.text;
			mRequest.Dispose ();
			mRequest = null;
			if (mCall != null) {
				mCall (this);
			}
		}

		private void send (UnityWebRequest request)
		{
			if (mRequest != null) {
				mRequest.Dispose ();
			}
			mIsHasError = false;
			mText = null;
			mError = null;
			request.timeout = (int)System.Math.Ceiling (mTimeout);
			mRequest = request;
			request.SendWebRequest ();
		}
	}
}
