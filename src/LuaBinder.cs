/*
 * Bind gives one LuaState to each wrapper's Register method in turn, so scripts running in that
 * state can use the covered types: networking, archives, threads, assets, UI helpers,
 * event-trigger types and several SDK bindings.
 */
using LuaInterface;

// Registers every Wrap in the build with the Lua state (ToLua's generated binder). One line per Wrap.
public static class LuaBinder
{
    /// <summary>
    /// Call this once on a state before scripts use these types. The calls run in a straight line
    /// with no checks, so a Register that throws leaves every later wrapper unregistered.
    /// </summary>
    public static void Bind(LuaState L)
    {
        ZenreLor_SKModuleWrap.Register(L);
        XYFramework_XYNetworkWrap.Register(L);
        XYFramework_XYNetwork_SocketWrap.Register(L);
        XYFramework_XYNetworkMessageWrap.Register(L);
        ZenreLor_SKUtilityWrap.Register(L);
        ZenreLor_SKNetwork_WWWWrap.Register(L);
        ClientAsyncHttpWrap.Register(L);
        XYTarArchiverWrap.Register(L);
        ZenreLor_SKZipArchiverWrap.Register(L);
        ZenreLor_SKZipFileArchiverWrap.Register(L);
        ZenreLor_SKThreadWrap.Register(L);
        ZenreLor_SKThreadDataWrap.Register(L);
        ZenreLor_SKThreadFunctionWrap.Register(L);
        ZenreLor_SKAssetWrap.Register(L);
        ZenreLor_SKAssetsTypeWrap.Register(L);
        ButtonExWrap.Register(L);
        JetColliderWrap.Register(L);
        BrightnessSaturationAndContrastWrap.Register(L);
        ZenreLor_SKUIWrap.Register(L);
        ZenreLor_SKUIElementTypeWrap.Register(L);
        ZenreLor_SKUIToolsWrap.Register(L);
        ZenreLor_SKUITextWrap.Register(L);
        ZenreLor_SKUIToggleWrap.Register(L);
        ZenreLor_SKUIRawImageWrap.Register(L);
        ZenreLor_SKUILoopScrollRectWrap.Register(L);
        // This wrap covers the event returned by LinkImageText.onHrefClick, which is invoked with
        // a clicked link's ID.
        LinkImageText_HrefClickEventWrap.Register(L);
        UnityEngine_EventSystems_EventTriggerTypeWrap.Register(L);
        UnityEngine_EventSystems_EventTrigger_EntryWrap.Register(L);
        UnityEngine_EventSystems_EventTrigger_TriggerEventWrap.Register(L);
        ZenreLor_SKUnityToolsWrap.Register(L);
        AppsFlyerWrap.Register(L);
        Helpshift_HelpshiftSdkWrap.Register(L);
        // AccessToken is the parameter type of FaceBookSDK.OnFBLoginSucced.
        Facebook_Unity_AccessTokenWrap.Register(L);
        ISexySDKWrap.Register(L);
    }
}
