// Stand-in for the AppsFlyer attribution SDK: no network; every call is recorded in SdkCalls.Log.
using System.Collections.Generic;
using UnityEngine;

public partial class AppsFlyer : MonoBehaviour
{
	static void Record(string method, params object[] args) { SdkCalls.Record("AppsFlyer", method, args); }

	public static void setCollectIMEI(bool shouldCollect) { Record("setCollectIMEI", shouldCollect); }
	public static void setCollectAndroidID(bool shouldCollect) { Record("setCollectAndroidID", shouldCollect); }
	public static void createValidateInAppListener(string aObject, string callbackMethod, string callbackFailedMethod) { Record("createValidateInAppListener", aObject, callbackMethod, callbackFailedMethod); }
	public static void init(string key) { Record("init", key); }
	public static void init(string key, string callbackObject) { Record("init", key, callbackObject); }
	public static void setImeiData(string imeiData) { Record("setImeiData", imeiData); }
	public static void trackEvent(string eventName, string eventValue) { Record("trackEvent", eventName, eventValue); }
	public static void setCurrencyCode(string currencyCode) { Record("setCurrencyCode", currencyCode); }
	public static void setCustomerUserID(string customerUserID) { Record("setCustomerUserID", customerUserID); }
	public static void loadConversionData(string callbackObject) { Record("loadConversionData", callbackObject); }
	public static void setAppsFlyerKey(string key) { Record("setAppsFlyerKey", key); }
	public static void trackAppLaunch() { Record("trackAppLaunch"); }
	public static void setAppID(string appleAppId) { Record("setAppID", appleAppId); }
	public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues) { Record("trackRichEvent", eventName, eventValues); }
	public static void setIsDebug(bool isDebug) { Record("setIsDebug", isDebug); }
	public static void setIsSandbox(bool isSandbox) { Record("setIsSandbox", isSandbox); }
	public static void getConversionData() { Record("getConversionData"); }
	/// <summary>
	/// In this stub the method returns an empty string, unlike the AppsFlyer SDK, which returns the
	/// device's AppsFlyer ID.
	/// </summary>
	public static string getAppsFlyerId() { Record("getAppsFlyerId"); return ""; }
	public static void handleOpenUrl(string url, string sourceApplication, string annotation) { Record("handleOpenUrl", url, sourceApplication, annotation); }
	public static void enableUninstallTracking(string senderId) { Record("enableUninstallTracking", senderId); }
	public static void updateServerUninstallToken(string token) { Record("updateServerUninstallToken", token); }
	public static void setDeviceTrackingDisabled(bool state) { Record("setDeviceTrackingDisabled", state); }
	public static void setAndroidIdData(string androidIdData) { Record("setAndroidIdData", androidIdData); }
	public static void stopTracking(bool isTrackingStopped) { Record("stopTracking", isTrackingStopped); }
	public static void setAdditionalData(Dictionary<string, string> extraData) { Record("setAdditionalData", extraData); }
	public static void setAppInviteOneLinkID(string oneLinkID) { Record("setAppInviteOneLinkID", oneLinkID); }
	public static void generateUserInviteLink(Dictionary<string, string> parameters, string callbackObject, string callbackMethod, string callbackFailedMethod) { Record("generateUserInviteLink", parameters, callbackObject, callbackMethod, callbackFailedMethod); }
	public static void trackCrossPromoteImpression(string appId, string campaign) { Record("trackCrossPromoteImpression", appId, campaign); }
	public static void trackAndOpenStore(string promotedAppId, string campaign, Dictionary<string, string> customParams) { Record("trackAndOpenStore", promotedAppId, campaign, customParams); }
	public static void setPreinstallAttribution(string mediaSource, string campaign, string siteId) { Record("setPreinstallAttribution", mediaSource, campaign, siteId); }
	public static void setMinTimeBetweenSessions(int seconds) { Record("setMinTimeBetweenSessions", seconds); }
}
