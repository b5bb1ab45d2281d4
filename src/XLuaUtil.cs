/*
 * Static helpers exposed to Lua for moving, rotating and scaling GameObjects, plus file, network,
 * device and text utilities. Objects made through InstantiateGameObj are stored in a dictionary
 * keyed by instance ID. Lua can later move or rotate them by that integer and destroy them with
 * DeleteGameObj, while ClearGameObjDic forgets every entry without destroying anything. The
 * Android queries reach Java through AndroidJavaClass and fall back to an empty string or zero
 * when a step throws.
 */
using UnityEngine;
using System.Net;
using System.Net.NetworkInformation;
using System;
using System.Collections.Generic;
using ZenreLor;
using System.IO;
using UnityEngine.UI;
using System.Threading;
using System.Text.RegularExpressions;

[System.Serializable]
public class XLuaUtil
{
    /// <summary>
    /// Filled only by InstantiateGameObj; the ByID methods read it with the indexer, so an
    /// unregistered ID throws KeyNotFoundException rather than being ignored.
    /// </summary>
    static Dictionary<int, GameObject> m_mapObjDic = new Dictionary<int, GameObject>();

    public static void SetPos(GameObject obj, float x, float y, float z)
    {
        obj.transform.position = new Vector3(x, y, z);
    }

    public static void SetLocalPos(GameObject obj, float x, float y, float z)
    {
        obj.transform.localPosition = new Vector3(x, y, z);
    }

    public static void GetPos(GameObject obj, out float x, out float y, out float z)
    {
        x = obj.transform.position.x;
        y = obj.transform.position.y;
        z = obj.transform.position.z;
    }

    public static void SetRot(GameObject obj, float x, float y, float z)
    {
        obj.transform.rotation = Quaternion.Euler(new Vector3(x, y, z));
    }

    public static void GetRot(GameObject obj, out float x, out float y, out float z)
    {
        // The Euler angles SetRot takes.
        Vector3 euler = obj.transform.rotation.eulerAngles;
        x = euler.x;
        y = euler.y;
        z = euler.z;
    }

    public static void ResetRot(GameObject obj, float prePosX, float prePosY, float prePosZ, float afterPosX, float afterPosY, float afterPosZ, float dt)
    {
        Vector3 prePos = new Vector3(prePosX, prePosY, prePosZ);
        Vector3 afterPos = new Vector3(afterPosX, afterPosY, afterPosZ);
        Vector3 dir = afterPos - prePos;
        // Zero distance gives no direction to face, so the rotation is left unchanged.
        if (dir.magnitude > 0.0f)
        {
            // Turns forward by at most 6 radians per second of dt without changing its length; for
            // example, dt 0.1 allows 0.6 radians, roughly 34 degrees, per call.
            Vector3 targetDir = Vector3.RotateTowards(obj.transform.forward, dir, 6.0f * dt, 0.0f);
            obj.transform.rotation = Quaternion.LookRotation(targetDir);
        }
    }

    public static void SetForward(GameObject obj, float x, float y, float z)
    {
        obj.transform.forward = new Vector3(x, y, z);
    }

    public static void SetLocalScale(GameObject obj, float x, float y, float z)
    {
        obj.transform.localScale = new Vector3(x, y, z);
    }
    
    public static long GetDirectoryFilesSize(string path, string searchPattern)
    {
        long totalSize = 0;
        // A missing directory yields 0; otherwise every file matching searchPattern in all
        // subdirectories is summed, skipping any for which FileInfo.Exists is false.
        if (SKDirectory.exists(path))
        {
            string[] files = SKDirectory.GetFiles(path, searchPattern, SearchOption.AllDirectories);
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo file = new FileInfo(files[i]);
                if (file.Exists)
                {
                    totalSize += file.Length;
                }
            }
        }

        return totalSize;
    }

    public static void DirectoryDelete(string path)
    {
        if (SKDirectory.exists(path))
        {
            // Recursive delete: removes all files and subdirectories as well.
            System.IO.Directory.Delete(path, true);
        }
    }

    // 带ID的方法，用于lua调用
    public static GameObject InstantiateGameObj(GameObject obj)
    {
        var ret = UnityEngine.GameObject.Instantiate(obj);
        // Dictionary.Add throws ArgumentException if the ID is already present.
        m_mapObjDic.Add(ret.GetInstanceID(), ret);

        return ret;
    }

    public static void DeleteGameObj(GameObject obj)
    {
        // Objects not created through InstantiateGameObj are neither removed nor destroyed.
        if (m_mapObjDic.ContainsKey(obj.GetInstanceID()))
        {
            m_mapObjDic.Remove(obj.GetInstanceID());

            UnityEngine.GameObject.Destroy(obj);
        }
    }

    public static void ClearGameObjDic()
    {
        // Only drops the references; the objects stay in the scene and can no longer be reached by
        // ID.
        m_mapObjDic.Clear();
    }

    public static void SetPosByID(int objID, float x, float y, float z)
    {
        var obj = m_mapObjDic[objID];
        // Unity's bool conversion is false for a destroyed object, so a registered object
        // destroyed elsewhere is skipped.
        if(obj)
        {
            obj.transform.position = new Vector3(x, y, z);
        }
    }

    public static void SetLocalPosByID(int objID, float x, float y, float z)
    {
        var obj = m_mapObjDic[objID];
        if (obj)
        {
            obj.transform.localPosition = new Vector3(x, y, z);
        }
    }

    public static void SetRotByID(int objID, float x, float y, float z)
    {
        var obj = m_mapObjDic[objID];
        if (obj)
        {
            obj.transform.rotation = Quaternion.Euler(new Vector3(x, y, z));
        }
    }

    public static void SetForwardByID(int objID, float x, float y, float z)
    {
        var obj = m_mapObjDic[objID];
        if (obj)
        {
            obj.transform.forward = new Vector3(x, y, z);
        }
    }

    public static string GetHostAddresses(string address)
    {
        // ipv4
        if (address == string.Empty)
        {
            // An empty argument resolves the local host name instead.
            address = Dns.GetHostName();
        }

        var iplist = Dns.GetHostAddresses(address);

        // Returns the first address in the order DNS supplies them; an empty list throws
        // IndexOutOfRangeException.
        return iplist[0].ToString();
    }

    public static void SetUIPosFormWorldPosByID(int objID, float x, float y, float z)
    {
        var obj = m_mapObjDic[objID];
        if (obj)
        {
            var uiroot = GameObject.Find("UI Root");
            if (uiroot != null)
            {
                var scaler = uiroot.GetComponent<CanvasScaler>();
                var logicalWidth = scaler.referenceResolution.x;
                var logicalHeignt = scaler.referenceResolution.y;
                // Canvas scale factor blended by matchWidthOrHeight: reference 1280x720 on a
                // 1920x1080 screen with match 0.5 gives 1.5*0.5 + 1.5*0.5 = 1.5.
                var unifyRatio = Screen.width / scaler.referenceResolution.x * (1.0f - scaler.matchWidthOrHeight)
                                     + Screen.height / scaler.referenceResolution.y * scaler.matchWidthOrHeight;

                // 屏幕坐标
                Vector2 sceenPos = RectTransformUtility.WorldToScreenPoint(Camera.main, new Vector3(x, y, z));

                RectTransform rt = obj.transform as RectTransform;
                // Offsets are measured from the screen centre and divided by the scale, so on that
                // screen the point (1200, 540) becomes anchoredPosition (160, 0); the result fits
                // a RectTransform anchored at the canvas centre.
                rt.anchoredPosition = new Vector2((sceenPos.x - Screen.width / 2) / unifyRatio, (sceenPos.y - Screen.height / 2) / unifyRatio);
            }
        }
    }

    public static string GetMacAddress()
    {
        string MacAddress = string.Empty;
        string MacAddress2 = string.Empty;
        // Returns the first Wireless80211 interface's address at once. Otherwise it returns the
        // last Ethernet interface's address, and without Ethernet the first non-empty address of
        // any other interface. Addresses are hex digits without separators, and the result is
        // empty when none qualify.
        NetworkInterface[] netWorkInterface = NetworkInterface.GetAllNetworkInterfaces();
        foreach (NetworkInterface noi in netWorkInterface)
        {
            if (noi.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
            {
                MacAddress = noi.GetPhysicalAddress().ToString();
                return MacAddress;
            }
            else if (noi.NetworkInterfaceType.ToString() == "Ethernet")
            {
                MacAddress2 = noi.GetPhysicalAddress().ToString();
            }
            else if (MacAddress2 == string.Empty)
            {
                MacAddress2 = noi.GetPhysicalAddress().ToString();
            }
        }

        return MacAddress2;
    }

    /// <summary>
    /// 获取当前地区码
    /// </summary>
    /// <returns></returns>
    public static string GetCountryCode()
    {
        // Reads the country of the activity's configuration locale through JNI; off Android, or on
        // any Java error, the exception is logged and an empty string returned.
        string code = String.Empty;
        try
        {
            string player = "com.unity3d.player.UnityPlayer";
            AndroidJavaClass unityPlayer = new AndroidJavaClass(player);
            AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject locale = currentActivity.Call<AndroidJavaObject>("getResources")
                                    .Call<AndroidJavaObject>("getConfiguration")
                                    .Get<AndroidJavaObject>("locale");
            code = locale.Call<string>("getCountry");
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.Log(ex.Message);
        }

        return code;
    }

    //获取刘海屏高度
    public static int GetNotchHeight()
    {
        // Editor builds skip the Java call and report no notch.
        if (SKPlatform.isEditorMode)
        {
            return 0;
        }

        int notchHeight = 0;
        try
        {
            string cutoutRect = "com.evbevio.xylib.AndroidCutoutRect";
            AndroidJavaClass cutOutRectClass = new AndroidJavaClass(cutoutRect);
            if (cutOutRectClass != null)
            {
                //获取刘海屏高度
                string player = "com.unity3d.player.UnityPlayer";
                AndroidJavaClass unityPlayer = new AndroidJavaClass(player);
                AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                // The helper class takes the current activity and returns the height; any
                // exception leaves 0.
                notchHeight = cutOutRectClass.CallStatic<int>("GetNotchHeight", currentActivity);
            }
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.Log(ex.Message);
        }

        return notchHeight;
    }

    //获取安卓系统唯一ID
    public static string GetAndroidID()
    {
        string androidId = string.Empty;
        try
        {
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject contentResolver = currentActivity.Call<AndroidJavaObject>("getContentResolver");
            AndroidJavaClass secure = new AndroidJavaClass("android.provider.Settings$Secure");
            // Settings.Secure.getString with the android_id key; any failure logs the message and
            // leaves the result empty.
            androidId = secure.CallStatic<string>("getString", contentResolver, "android_id");
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.Log(ex.Message);
        }
    
        return androidId;
    }

    public static int GetBatteryLevel()
    {
        try
        {
            string contents = File.ReadAllText("/sys/class/power_supply/battery/capacity");
            // int.Parse tolerates surrounding whitespace such as a trailing newline; a missing
            // file or unparsable content falls through to -1.
            return int.Parse(contents);
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.Log("Failed to read battery power; " + e.Message);
        }
        return -1;
    }
    
    public static void copyStreamAsset(string url, string dest)
    {
        using (WWW www = new WWW(url))
        {
            // Blocks the calling thread, polling without sleeping until the download finishes or
            // reports an error.
            while (true)
            {
                if (www.isDone || !string.IsNullOrEmpty(www.error))
                {
                    // Then pauses 50 ms before checking the error, and writes the downloaded bytes
                    // to dest only when the error is empty.
                    Thread.Sleep(50);
                    if (!string.IsNullOrEmpty(www.error))
                    {
                        UnityEngine.Debug.Log(string.Format("\n\tno such file '{0}' in streamingAssetsPath!", url));
                    }
                    else
                    {
                        SKFile.writeAllBytes(dest, www.bytes);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// A char is one UTF-16 unit, so an emoji above U+FFFF arrives as surrogate halves matched by
    /// \p{Cs}; the second pattern covers U+2702 to U+27B0.
    /// </summary>
    static List<string> s_patterns = new List<string>
    {
       @"\p{Cs}",
       @"[\u2702-\u27B0]",
    };
    public static bool BEmoji(char addedChar)
    {
        if (s_patterns.Count > 0)
        {
            string s = string.Format("{0}", addedChar);
            for (int i = 0; i < s_patterns.Count; ++i)
            {
                // True on the first pattern that matches; an empty pattern list always yields
                // false.
                if (Regex.IsMatch(s, s_patterns[i]))
                {
                    return true;
                }
            }
        }
        return false;
    }
    
    public static void InitDebugLog()
    {
        if (Debug.unityLogger != null)
        {
            // Logging stays on in development builds and is switched off in release builds.
            if (Debug.isDebugBuild)
            {
                Debug.unityLogger.logEnabled = true;
            }
            else
            {
                Debug.unityLogger.logEnabled = false;
            }
        }

    }
}
