/*
 * Turns Lua functions into typed Unity and ZenreLor delegates, with a type-check helper and a push
 * helper beside each factory. Every factory takes a LuaFunction, a LuaTable and a flag. A null
 * function yields an empty stub delegate. Otherwise the function is wrapped in a per-type _Event
 * object, and that object's Call or CallWithSelf method becomes the delegate target; self reaches
 * the wrapper only when flag is true. The bound MethodInfo is then stored on the wrapper. Check
 * helpers defer to TypeChecker for a Lua stack slot, and Push helpers forward to ToLua.Push.
 */
using UnityEngine;
using System;
using LuaInterface;
using ZenreLor;

public partial class DelegateFactory
{
    /// <summary>
    /// Wraps a Lua function as a Camera.CameraCallback; when the returned delegate runs, its Camera
    /// argument goes to whichever wrapper method was bound below.
    /// </summary>
    public Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Null func is tested before anything else, so self and flag are ignored and the caller
        // still gets a non-null delegate; invoking it with any Camera has no effect.
        if(func == null)
        {
            Camera.CameraCallback fn = delegate(Camera param0)
            {

            };

            return fn;
        }

        // Example: func set, self set, flag false lands here, and the wrapper is built from func
        // alone, so self is never handed to it.
        if (!flag)
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            Camera.CameraCallback d = new Camera.CameraCallback(target.Call);
            // The wrapper keeps the MethodInfo of its own bound method; this must come after the
            // delegate is built because the value is read from d.
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true both the constructor overload and the bound method change: self goes
            // in beside func and CallWithSelf replaces Call.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            Camera.CameraCallback d = new Camera.CameraCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// True when the Lua value at index pos of state L passes TypeChecker's check against
    /// Camera.CameraCallback; this helper adds no logic of its own.
    /// </summary>
    bool Check_UnityEngine_Camera_CameraCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Camera.CameraCallback), L, pos);
    }

    /// <summary>
    /// Places o on the Lua stack of L through ToLua.Push without inspecting it.
    /// </summary>
    void Push_UnityEngine_Camera_CameraCallback(System.IntPtr L, Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same scheme for Application.LowMemoryCallback, which takes no parameters, so the wrapper
    /// methods bound below must take none either for the delegate construction to compile.
    /// </summary>
    public Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Parameterless stub returned for a null func; calling it does nothing.
            Application.LowMemoryCallback fn = delegate()
            {

            };

            return fn;
        }

        if (!flag)
        {
            // Plain path: only func is stored in the wrapper and Call becomes the target.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            Application.LowMemoryCallback d = new Application.LowMemoryCallback(target.Call);
            // target here is the same object as d.Target, so the MethodInfo lands on the instance
            // the delegate will invoke.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self-carrying path: the LuaTable is given to the wrapper and CallWithSelf is bound.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            Application.LowMemoryCallback d = new Application.LowMemoryCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches the Lua value at pos against Application.LowMemoryCallback through TypeChecker.
    /// </summary>
    bool Check_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Application.LowMemoryCallback), L, pos);
    }

    /// <summary>
    /// Forwards o unchanged to ToLua.Push for state L.
    /// </summary>
    void Push_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Application.AdvertisingIdentifierCallback, whose string, bool and string
    /// arguments pass straight into the bound wrapper method on each invocation.
    /// </summary>
    public Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // For a null func the stub accepts the three arguments and ignores them.
            Application.AdvertisingIdentifierCallback fn = delegate(string param0, bool param1, string param2)
            {

            };

            return fn;
        }

        // Only flag decides the branch: a null self with flag true still takes the CallWithSelf
        // path, and that null is passed to the wrapper as is.
        if (!flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            Application.AdvertisingIdentifierCallback d = new Application.AdvertisingIdentifierCallback(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            Application.AdvertisingIdentifierCallback d = new Application.AdvertisingIdentifierCallback(target.CallWithSelf);
            // Records the MethodInfo of CallWithSelf, not Call, since that is the method this
            // delegate targets.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// TypeChecker alone decides whether slot pos of L fits AdvertisingIdentifierCallback.
    /// </summary>
    bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Application.AdvertisingIdentifierCallback), L, pos);
    }

    /// <summary>
    /// Thin forwarder to ToLua.Push.
    /// </summary>
    void Push_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Application.LogCallback, whose arguments are two strings and a LogType.
    /// </summary>
    public Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Null func yields a stub that discards the two strings and the LogType.
            Application.LogCallback fn = delegate(string param0, string param1, LogType param2)
            {

            };

            return fn;
        }

        // Without flag the wrapper is created from func only and Call is bound.
        if (!flag)
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            Application.LogCallback d = new Application.LogCallback(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag the wrapper also receives self, and CallWithSelf is bound.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            Application.LogCallback d = new Application.LogCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the Lua value at pos against Application.LogCallback.
    /// </summary>
    bool Check_UnityEngine_Application_LogCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Application.LogCallback), L, pos);
    }

    /// <summary>
    /// Pushes the LogCallback delegate onto L's stack through ToLua.Push.
    /// </summary>
    void Push_UnityEngine_Application_LogCallback(System.IntPtr L, Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for AudioClip.PCMReaderCallback, whose single argument is a float array.
    /// </summary>
    public AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The stub for a null func leaves the float array it receives untouched, so its
            // contents stay as the caller left them.
            AudioClip.PCMReaderCallback fn = delegate(float[] param0)
            {

            };

            return fn;
        }

        // Plain branch: the wrapper holds func only and Call becomes the delegate target.
        if (!flag)
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            AudioClip.PCMReaderCallback d = new AudioClip.PCMReaderCallback(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self branch: the wrapper holds func and self and CallWithSelf becomes the target.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            AudioClip.PCMReaderCallback d = new AudioClip.PCMReaderCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Delegates the type test for PCMReaderCallback to TypeChecker.
    /// </summary>
    bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMReaderCallback), L, pos);
    }

    /// <summary>
    /// Forwards the PCMReaderCallback delegate to ToLua.Push.
    /// </summary>
    void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for AudioClip.PCMSetPositionCallback, taking one int argument.
    /// </summary>
    public AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Stub ignores the int it is given, whatever its value.
            AudioClip.PCMSetPositionCallback fn = delegate(int param0)
            {

            };

            return fn;
        }

        // flag false: self is not used even if supplied.
        if (!flag)
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            AudioClip.PCMSetPositionCallback d = new AudioClip.PCMSetPositionCallback(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: self is passed to the wrapper and CallWithSelf is bound.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            AudioClip.PCMSetPositionCallback d = new AudioClip.PCMSetPositionCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos of L against PCMSetPositionCallback.
    /// </summary>
    bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMSetPositionCallback), L, pos);
    }

    /// <summary>
    /// Pushes the delegate via ToLua.Push.
    /// </summary>
    void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same scheme applied to the generic Action&lt;AsyncOperation&gt; rather than a nested Unity
    /// delegate type.
    /// </summary>
    public Action<AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Empty stub for a null func; the AsyncOperation argument is ignored.
            Action<AsyncOperation> fn = delegate(AsyncOperation param0)
            {

            };

            return fn;
        }

        // Plain path binds Call on a wrapper built from func alone.
        if (!flag)
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
            Action<AsyncOperation> d = new Action<AsyncOperation>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self path binds CallWithSelf on a wrapper built from func and self.
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
            Action<AsyncOperation> d = new Action<AsyncOperation>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, int pos)
    {
        // The closed generic type Action<AsyncOperation> is what gets handed to TypeChecker for
        // the slot at pos.
        return TypeChecker.CheckDelegateType(typeof(Action<AsyncOperation>), L, pos);
    }

    void Push_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, Action<AsyncOperation> o)
    {
        // Forwards the Action to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKAsset.AsyncCreateEndCall, whose arguments are an SKAsset and a Unity object.
    /// </summary>
    public SKAsset.AsyncCreateEndCall ZenreLor_SKAsset_AsyncCreateEndCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // UnityEngine.Object is written in full because System is also imported, and the bare
            // name Object would be ambiguous between the two namespaces.
            SKAsset.AsyncCreateEndCall fn = delegate(SKAsset param0, UnityEngine.Object param1)
            {

            };

            return fn;
        }

        // flag false: wrapper from func only, Call bound.
        if (!flag)
        {
            ZenreLor_SKAsset_AsyncCreateEndCall_Event target = new ZenreLor_SKAsset_AsyncCreateEndCall_Event(func);
            SKAsset.AsyncCreateEndCall d = new SKAsset.AsyncCreateEndCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: wrapper from func and self, CallWithSelf bound.
            ZenreLor_SKAsset_AsyncCreateEndCall_Event target = new ZenreLor_SKAsset_AsyncCreateEndCall_Event(func, self);
            SKAsset.AsyncCreateEndCall d = new SKAsset.AsyncCreateEndCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// TypeChecker tests slot pos against SKAsset.AsyncCreateEndCall.
    /// </summary>
    bool Check_ZenreLor_SKAsset_AsyncCreateEndCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKAsset.AsyncCreateEndCall), L, pos);
    }

    /// <summary>
    /// Pushes the delegate through ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKAsset_AsyncCreateEndCall(System.IntPtr L, SKAsset.AsyncCreateEndCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKAssetManager.AsyncCreateAssetsEndCall, which receives an SKAsset array and a
    /// Unity object array.
    /// </summary>
    public SKAssetManager.AsyncCreateAssetsEndCall ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The stub takes both arrays and ignores them, so null or empty arrays are equally
            // harmless to it.
            SKAssetManager.AsyncCreateAssetsEndCall fn = delegate(SKAsset[] param0, UnityEngine.Object[] param1)
            {

            };

            return fn;
        }

        // Plain path stores func alone in the wrapper.
        if (!flag)
        {
            ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall_Event target = new ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall_Event(func);
            SKAssetManager.AsyncCreateAssetsEndCall d = new SKAssetManager.AsyncCreateAssetsEndCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self path stores func and self and binds CallWithSelf.
            ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall_Event target = new ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall_Event(func, self);
            SKAssetManager.AsyncCreateAssetsEndCall d = new SKAssetManager.AsyncCreateAssetsEndCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against AsyncCreateAssetsEndCall.
    /// </summary>
    bool Check_ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKAssetManager.AsyncCreateAssetsEndCall), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall(System.IntPtr L, SKAssetManager.AsyncCreateAssetsEndCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;SKAssetsRequest&gt;, one request argument per call.
    /// </summary>
    public Action<SKAssetsRequest> System_Action_ZenreLor_SKAssetsRequest(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Stub for a null func; the request argument is ignored.
            Action<SKAssetsRequest> fn = delegate(SKAssetsRequest param0)
            {

            };

            return fn;
        }

        // flag false picks Call and leaves self out of the wrapper.
        if (!flag)
        {
            System_Action_ZenreLor_SKAssetsRequest_Event target = new System_Action_ZenreLor_SKAssetsRequest_Event(func);
            Action<SKAssetsRequest> d = new Action<SKAssetsRequest>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true picks CallWithSelf and passes self in.
            System_Action_ZenreLor_SKAssetsRequest_Event target = new System_Action_ZenreLor_SKAssetsRequest_Event(func, self);
            Action<SKAssetsRequest> d = new Action<SKAssetsRequest>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_ZenreLor_SKAssetsRequest(System.IntPtr L, int pos)
    {
        // Passes the closed type Action<SKAssetsRequest> to TypeChecker.
        return TypeChecker.CheckDelegateType(typeof(Action<SKAssetsRequest>), L, pos);
    }

    void Push_System_Action_ZenreLor_SKAssetsRequest(System.IntPtr L, Action<SKAssetsRequest> o)
    {
        // Forwards to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKDestroySelf.DestroySelfCall, a parameterless delegate.
    /// </summary>
    public SKDestroySelf.DestroySelfCall ZenreLor_SKDestroySelf_DestroySelfCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Parameterless no-op returned when func is null.
            SKDestroySelf.DestroySelfCall fn = delegate()
            {

            };

            return fn;
        }

        // Plain path: Call is bound on a wrapper built from func.
        if (!flag)
        {
            ZenreLor_SKDestroySelf_DestroySelfCall_Event target = new ZenreLor_SKDestroySelf_DestroySelfCall_Event(func);
            SKDestroySelf.DestroySelfCall d = new SKDestroySelf.DestroySelfCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self path: CallWithSelf is bound on a wrapper built from func and self.
            ZenreLor_SKDestroySelf_DestroySelfCall_Event target = new ZenreLor_SKDestroySelf_DestroySelfCall_Event(func, self);
            SKDestroySelf.DestroySelfCall d = new SKDestroySelf.DestroySelfCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against DestroySelfCall.
    /// </summary>
    bool Check_ZenreLor_SKDestroySelf_DestroySelfCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKDestroySelf.DestroySelfCall), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKDestroySelf_DestroySelfCall(System.IntPtr L, SKDestroySelf.DestroySelfCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKDownload.DownloadProcessCall, taking two Int64 values.
    /// </summary>
    public SKDownload.DownloadProcessCall ZenreLor_SKDownload_DownloadProcessCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Int64 here is System.Int64 from the System using; the stub ignores both values.
            SKDownload.DownloadProcessCall fn = delegate(Int64 param0, Int64 param1)
            {

            };

            return fn;
        }

        // flag false: wrapper from func, Call bound.
        if (!flag)
        {
            ZenreLor_SKDownload_DownloadProcessCall_Event target = new ZenreLor_SKDownload_DownloadProcessCall_Event(func);
            SKDownload.DownloadProcessCall d = new SKDownload.DownloadProcessCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: wrapper from func and self, CallWithSelf bound.
            ZenreLor_SKDownload_DownloadProcessCall_Event target = new ZenreLor_SKDownload_DownloadProcessCall_Event(func, self);
            SKDownload.DownloadProcessCall d = new SKDownload.DownloadProcessCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against DownloadProcessCall.
    /// </summary>
    bool Check_ZenreLor_SKDownload_DownloadProcessCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKDownload.DownloadProcessCall), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKDownload_DownloadProcessCall(System.IntPtr L, SKDownload.DownloadProcessCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKDownload.CompletedCall, taking an Int32 and a String.
    /// </summary>
    public SKDownload.CompletedCall ZenreLor_SKDownload_CompletedCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Stub accepts any Int32 and any String, including null, and does nothing.
            SKDownload.CompletedCall fn = delegate(Int32 param0, String param1)
            {

            };

            return fn;
        }

        // Plain path without self.
        if (!flag)
        {
            ZenreLor_SKDownload_CompletedCall_Event target = new ZenreLor_SKDownload_CompletedCall_Event(func);
            SKDownload.CompletedCall d = new SKDownload.CompletedCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Path with self and CallWithSelf.
            ZenreLor_SKDownload_CompletedCall_Event target = new ZenreLor_SKDownload_CompletedCall_Event(func, self);
            SKDownload.CompletedCall d = new SKDownload.CompletedCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against CompletedCall.
    /// </summary>
    bool Check_ZenreLor_SKDownload_CompletedCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKDownload.CompletedCall), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKDownload_CompletedCall(System.IntPtr L, SKDownload.CompletedCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKEventListener.EventCallBack, the only delegate type in this set whose stub
    /// returns a value; it takes an object array.
    /// </summary>
    public SKEventListener.EventCallBack ZenreLor_SKEventListener_EventCallBack(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // EventCallBack has a non-void return type, so the stub must return something; it
            // returns null for every argument array, including a null or empty one.
            SKEventListener.EventCallBack fn = delegate(object[] param0)
            {
                    return null;
            };

            return fn;
        }

        if (!flag)
        {
            ZenreLor_SKEventListener_EventCallBack_Event target = new ZenreLor_SKEventListener_EventCallBack_Event(func);
            // Binding Call compiles only if its return type is compatible with EventCallBack's, so
            // the value given back to the invoker comes from the wrapper, not from this factory.
            SKEventListener.EventCallBack d = new SKEventListener.EventCallBack(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            ZenreLor_SKEventListener_EventCallBack_Event target = new ZenreLor_SKEventListener_EventCallBack_Event(func, self);
            // CallWithSelf carries the same return-type requirement as Call in the plain path.
            SKEventListener.EventCallBack d = new SKEventListener.EventCallBack(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    bool Check_ZenreLor_SKEventListener_EventCallBack(System.IntPtr L, int pos)
    {
        // Checks slot pos against EventCallBack.
        return TypeChecker.CheckDelegateType(typeof(SKEventListener.EventCallBack), L, pos);
    }

    void Push_ZenreLor_SKEventListener_EventCallBack(System.IntPtr L, SKEventListener.EventCallBack o)
    {
        // Forwards to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKNetwork.DecodeDelegate, whose single argument is an ISKMessage.
    /// </summary>
    public SKNetwork.DecodeDelegate ZenreLor_SKNetwork_DecodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Stub for a null func; the message argument is ignored.
            SKNetwork.DecodeDelegate fn = delegate(ISKMessage param0)
            {

            };

            return fn;
        }

        // flag false: only func reaches the wrapper.
        if (!flag)
        {
            ZenreLor_SKNetwork_DecodeDelegate_Event target = new ZenreLor_SKNetwork_DecodeDelegate_Event(func);
            SKNetwork.DecodeDelegate d = new SKNetwork.DecodeDelegate(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: func and self reach the wrapper and CallWithSelf is bound.
            ZenreLor_SKNetwork_DecodeDelegate_Event target = new ZenreLor_SKNetwork_DecodeDelegate_Event(func, self);
            SKNetwork.DecodeDelegate d = new SKNetwork.DecodeDelegate(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against DecodeDelegate.
    /// </summary>
    bool Check_ZenreLor_SKNetwork_DecodeDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKNetwork.DecodeDelegate), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKNetwork_DecodeDelegate(System.IntPtr L, SKNetwork.DecodeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKNetwork_Socket.ConnectOKCall, a parameterless delegate.
    /// </summary>
    public SKNetwork_Socket.ConnectOKCall ZenreLor_SKNetwork_Socket_ConnectOKCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op returned when func is null.
            SKNetwork_Socket.ConnectOKCall fn = delegate()
            {

            };

            return fn;
        }

        // Plain branch binds Call.
        if (!flag)
        {
            ZenreLor_SKNetwork_Socket_ConnectOKCall_Event target = new ZenreLor_SKNetwork_Socket_ConnectOKCall_Event(func);
            SKNetwork_Socket.ConnectOKCall d = new SKNetwork_Socket.ConnectOKCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self branch binds CallWithSelf.
            ZenreLor_SKNetwork_Socket_ConnectOKCall_Event target = new ZenreLor_SKNetwork_Socket_ConnectOKCall_Event(func, self);
            SKNetwork_Socket.ConnectOKCall d = new SKNetwork_Socket.ConnectOKCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against ConnectOKCall.
    /// </summary>
    bool Check_ZenreLor_SKNetwork_Socket_ConnectOKCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKNetwork_Socket.ConnectOKCall), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKNetwork_Socket_ConnectOKCall(System.IntPtr L, SKNetwork_Socket.ConnectOKCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKNetwork_Socket.DisconnectCall, also parameterless, built the same way as
    /// ConnectOKCall.
    /// </summary>
    public SKNetwork_Socket.DisconnectCall ZenreLor_SKNetwork_Socket_DisconnectCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op returned when func is null.
            SKNetwork_Socket.DisconnectCall fn = delegate()
            {

            };

            return fn;
        }

        // Plain branch: wrapper from func, Call bound.
        if (!flag)
        {
            ZenreLor_SKNetwork_Socket_DisconnectCall_Event target = new ZenreLor_SKNetwork_Socket_DisconnectCall_Event(func);
            SKNetwork_Socket.DisconnectCall d = new SKNetwork_Socket.DisconnectCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self branch: wrapper from func and self, CallWithSelf bound.
            ZenreLor_SKNetwork_Socket_DisconnectCall_Event target = new ZenreLor_SKNetwork_Socket_DisconnectCall_Event(func, self);
            SKNetwork_Socket.DisconnectCall d = new SKNetwork_Socket.DisconnectCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against DisconnectCall.
    /// </summary>
    bool Check_ZenreLor_SKNetwork_Socket_DisconnectCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKNetwork_Socket.DisconnectCall), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_ZenreLor_SKNetwork_Socket_DisconnectCall(System.IntPtr L, SKNetwork_Socket.DisconnectCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SKNetwork_Socket.ReceivedCall, taking an ISKReadStream and an Int32.
    /// </summary>
    public SKNetwork_Socket.ReceivedCall ZenreLor_SKNetwork_Socket_ReceivedCall(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The stub neither reads from the stream nor uses the Int32 value.
            SKNetwork_Socket.ReceivedCall fn = delegate(ISKReadStream param0, Int32 param1)
            {

            };

            return fn;
        }

        // flag false: wrapper from func alone, Call bound.
        if (!flag)
        {
            ZenreLor_SKNetwork_Socket_ReceivedCall_Event target = new ZenreLor_SKNetwork_Socket_ReceivedCall_Event(func);
            SKNetwork_Socket.ReceivedCall d = new SKNetwork_Socket.ReceivedCall(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: wrapper from func and self, CallWithSelf bound.
            ZenreLor_SKNetwork_Socket_ReceivedCall_Event target = new ZenreLor_SKNetwork_Socket_ReceivedCall_Event(func, self);
            SKNetwork_Socket.ReceivedCall d = new SKNetwork_Socket.ReceivedCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against ReceivedCall.
    /// </summary>
    bool Check_ZenreLor_SKNetwork_Socket_ReceivedCall(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SKNetwork_Socket.ReceivedCall), L, pos);
    }

    void Push_ZenreLor_SKNetwork_Socket_ReceivedCall(System.IntPtr L, SKNetwork_Socket.ReceivedCall o)
    {
        // Forwards the ReceivedCall delegate to ToLua.Push for state L.
        ToLua.Push(L, o);
    }
}
