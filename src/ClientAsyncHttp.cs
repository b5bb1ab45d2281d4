using System;
using System.IO;
using System.Net;
using System.Text;
using UnityEngine;

public class ClientAsyncHttp : MonoBehaviour
{
    /// <summary>
    /// CONNTECT FAILED EVENT
    /// </summary>
    public Action OnConnectFailed;

    /// <summary>
    /// message time out event
    /// </summary>
    public Action OnRequestTimeOut;

    /// <summary>
    /// MESSAGE HANDLER CALLBACK
    /// </summary>
    public Action<string> _onResponseSucceed;

    /// <summary>
    /// HTTP WEB REQUEST
    /// </summary>
    private HttpWebRequest _webRequest;

    /// <summary>
    /// REQUEST BODY
    /// </summary>
    [SerializeField]
    private string _requestBody;

    /// <summary>
    /// RESPONSE JSON STRING
    /// </summary>
    [SerializeField]
    private string _responseString;

    /// <summary>
    /// DESTINATION URL
    /// </summary>
    [SerializeField]
    private string _dstUrl;

    /// <summary>
    /// REQUEST TIMER
    /// </summary>
    [SerializeField]
    private float _requestTimer;

    /// <summary>
    /// REQUEST TIME OUT TIME
    /// </summary>
    [SerializeField]
    private float _timeOut;

    /// <summary>
    /// MESSAGE RECEIVED STATUS
    /// </summary>
    [SerializeField]
    private bool _isResponseTriggered;

    /// <summary>
    /// TIME OUT TRIGGER STATUS
    /// </summary>
    [SerializeField]
    private bool _isTimeOutTriggered;

    /// <summary>
    /// WAITING RESPONSE STATUS
    /// </summary>
    [SerializeField]
    private bool _isWaitingResponse;

    private bool _isConnectFailedTriggered;

    /// <summary>
    ///     初始化一个异步请求对象
    /// </summary>
    /// <param name="url">目的url</param>
    /// <param name="body">请求body内容</param>
    /// <param name="callback">请求的回调</param>
    /// <param name="timeOut">默认超时时间为30s</param>
    /// <returns></returns>
    public static ClientAsyncHttp Create(string url, string body, Action<string> callback, float? timeOut = null)
    {
        // Default timeout is 30 seconds of real time.
        var to = timeOut.HasValue ? timeOut.Value : 30;
        var gameObjName = string.Format("request_{0}", url);
        // Each request gets its own GameObject named after the URL; its Update drives every
        // callback, and nothing here destroys it.
        var reqHelper = new GameObject(gameObjName, new Type[]{typeof(ClientAsyncHttp)}).GetComponent<ClientAsyncHttp>();
        reqHelper._dstUrl = url;
        reqHelper._onResponseSucceed = callback;
        reqHelper._requestBody = body;
        reqHelper._timeOut = to;
        return reqHelper;
    }

    /// <summary>
    ///  发起请求.在执行此方法前，需要执行create对请求对象初始化
    /// </summary>
    /// <param name="requestString"></param>
    public void Request(string requestString = null)
    {
        // All flags are reset so the same object can send again.
        _isConnectFailedTriggered = false;
        _isResponseTriggered = false;
        _isTimeOutTriggered = false;
        _isWaitingResponse = true;
        // realtimeSinceStartup keeps the timeout independent of time scale and pauses.
        _requestTimer = Time.realtimeSinceStartup;
        if (!string.IsNullOrEmpty(requestString))
        {
            _requestBody = requestString;
        }
        // The body must be set before this, because the request-stream callback reads
        // _requestBody.
        StartAsyncRequest(new Uri(_dstUrl));
        Debug.LogFormat("[request]:{0}, [post]:{1} at:{2}s, time out:{3}s", _requestBody, _dstUrl, _requestTimer, _timeOut);
    }

    /// <summary>
    ///     轮训程序
    /// </summary>
    private void Update()
    {
        //  收到服务器回包，且等待状态
        if (_isResponseTriggered)
        {
            if (_onResponseSucceed != null)	_onResponseSucceed(_responseString);
            // Milliseconds since Request, e.g. 1.25 s gives 1250.
            int elapsed = (int)((Time.realtimeSinceStartup - _requestTimer) * 1000);
            Debug.LogFormat("[response]:{0}, <color=white>elapsed:{1}ms</color>", _dstUrl, elapsed);
            _isResponseTriggered = false;
            _isWaitingResponse = false;
        }

        //  超时，且等待状态
        if (CheckTimeOut() && _isWaitingResponse && !_isTimeOutTriggered)
        {
            _isTimeOutTriggered = true;
            if (OnRequestTimeOut != null)	OnRequestTimeOut();
            _webRequest.Abort();
            Debug.LogFormat("<color=yellow>[request]:{0} TIME OUT</color>", _dstUrl);
        }

        // Set on a worker thread and handled here, so OnConnectFailed runs on the main thread. A
        // request that already timed out reports nothing more (its Abort fails the pending call).
        if (_isConnectFailedTriggered && !_isTimeOutTriggered)
        {
            _isConnectFailedTriggered = false;
            _isWaitingResponse = false;
            if (OnConnectFailed != null)	OnConnectFailed();
            _webRequest.Abort();
            Debug.LogFormat("<color=yellow>[request]:{0} CONNECT FAILED</color>", _dstUrl);
        }
    }

    /// <summary>
    ///     请求是否超时
    /// </summary>
    /// <returns></returns>
    private bool CheckTimeOut()
    {
        // Started at 10 s with a 30 s timeout, this turns true once real time passes 40 s.
        return Time.realtimeSinceStartup - _requestTimer > _timeOut;
    }

    #region HTTP POST
    /// <summary>
    ///     初始化http的请求头
    /// </summary>
    /// <param name="uri"></param>
    /// <returns></returns>
    private void StartAsyncRequest(Uri uri)
    {
        _webRequest = (HttpWebRequest)WebRequest.Create(uri);
        _webRequest.ProtocolVersion = HttpVersion.Version11;
        _webRequest.AutomaticDecompression = DecompressionMethods.None;
        _webRequest.Method = "POST";
        // The body is written as UTF-8 bytes to match this charset.
        _webRequest.ContentType = "application/x-www-form-urlencoded;charset=utf8";
        _webRequest.UserAgent = @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; Maxthon; .NET CLR 1.1.4322)";
        _webRequest.KeepAlive = false;
        _webRequest.Proxy = null;
        // The steps after this run on worker threads; they only set fields, and Update reacts on
        // the main thread.
        _webRequest.BeginGetRequestStream(GetRequestStreamCallback, _webRequest);
    }

    /// <summary>
    ///     处理http的请求头response
    /// </summary>
    /// <param name="ar"></param>
    private void GetRequestStreamCallback(IAsyncResult ar)
    {
        var myHttpWebRequest = (HttpWebRequest)ar.AsyncState;
        try {
            Stream newStream = myHttpWebRequest.EndGetRequestStream(ar);
            byte[] byteArray = Encoding.UTF8.GetBytes(_requestBody);
            newStream.Write(byteArray, 0, byteArray.Length);
            newStream.Close();
            myHttpWebRequest.BeginGetResponse(OnRequestServerResponse, myHttpWebRequest);
        } catch(Exception ex) {
            // Any failure, e.g. a refused connection or a null body, sets the connect-failed flag.
            _isConnectFailedTriggered = true;
            Debug.LogFormat("GetRequestStreamCallback Failed! {0}", ex);
        }		
    }

    /// <summary>
    ///     获取响应内容
    /// </summary>
    /// <param name="ar"></param>
    private void OnRequestServerResponse(IAsyncResult ar)
    {
        try
        {
            var myHttpWebRequest = (HttpWebRequest)ar.AsyncState;
            // An error status or a dropped connection throws here and sets the connect-failed flag.
            var myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.EndGetResponse(ar);
            OnResponseReceived(myHttpWebResponse, myHttpWebRequest);
        }
        catch (Exception e)
        {
            WebException web = e as WebException;
            if (web != null && web.Response != null)
            {
                web.Response.Close();
            }
            _isConnectFailedTriggered = true;
            Debug.LogFormat("OnRequestServerResponse Failed! {0}", e);
        }
    }

    /// <summary>
    ///     收到服务器的响应
    /// </summary>
    /// <param name="response"></param>
    /// <param name="request"></param>
    private void OnResponseReceived(HttpWebResponse response, HttpWebRequest request)
    {
        // Another success status (e.g. 204) is only logged and leaves _isWaitingResponse true, so
        // the caller hears of it through the timeout.
        if (response.StatusCode == HttpStatusCode.OK)
        {
            Stream streamResponse = response.GetResponseStream();
            StreamReader streamRead = new StreamReader(streamResponse, Encoding.UTF8);
            try
            {
                _responseString = streamRead.ReadToEnd();
            }
            finally
            {
                streamResponse.Close();
                streamRead.Close();
                response.Close();
            }
            // Set last, after _responseString is filled, so Update reads the complete text.
            _isResponseTriggered = true;
        }
        else
        {
            Debug.LogFormat("<color=yellow>接收请求失败，状态{0}</color>", response.StatusCode);
            response.Close();
        }
    }
    #endregion
}
