/*
 * Exposes the static methods of the AppsFlyer class to Lua scripts through the ToLua binding
 * layer. Register opens a Lua class table for AppsFlyer, declared as deriving from
 * UnityEngine.MonoBehaviour, and binds each Lua-visible name to a private static callback. Each
 * callback reads its arguments from the Lua stack by position, passes them to the AppsFlyer method
 * of the same name, and returns how many values it pushed back. Every callback follows the same
 * try/catch shape, so any CLR exception is turned into a Lua error instead of escaping into native
 * Lua code. Register must run on a LuaState before Lua code can reach any of these names.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Stateless glue class: each callback takes everything it needs from the Lua stack it receives.
/// </summary>
public class AppsFlyerWrap
{
	/// <summary>
	/// Binds every Lua-facing name to its callback inside one class scope; the RegFunction calls
	/// must stay between BeginClass and EndClass to land in the AppsFlyer table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua code look up members of the base class
		// through an AppsFlyer value as well as the functions bound below.
		L.BeginClass(typeof(AppsFlyer), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("setCollectIMEI", new LuaCSFunction(AppsFlyerWrap.setCollectIMEI));
		L.RegFunction("setCollectAndroidID", new LuaCSFunction(AppsFlyerWrap.setCollectAndroidID));
		L.RegFunction("createValidateInAppListener", new LuaCSFunction(AppsFlyerWrap.createValidateInAppListener));
		L.RegFunction("init", new LuaCSFunction(AppsFlyerWrap.init));
		L.RegFunction("setImeiData", new LuaCSFunction(AppsFlyerWrap.setImeiData));
		L.RegFunction("trackEvent", new LuaCSFunction(AppsFlyerWrap.trackEvent));
		L.RegFunction("setCurrencyCode", new LuaCSFunction(AppsFlyerWrap.setCurrencyCode));
		L.RegFunction("setCustomerUserID", new LuaCSFunction(AppsFlyerWrap.setCustomerUserID));
		L.RegFunction("loadConversionData", new LuaCSFunction(AppsFlyerWrap.loadConversionData));
		L.RegFunction("setAppsFlyerKey", new LuaCSFunction(AppsFlyerWrap.setAppsFlyerKey));
		L.RegFunction("trackAppLaunch", new LuaCSFunction(AppsFlyerWrap.trackAppLaunch));
		L.RegFunction("setAppID", new LuaCSFunction(AppsFlyerWrap.setAppID));
		L.RegFunction("trackRichEvent", new LuaCSFunction(AppsFlyerWrap.trackRichEvent));
		L.RegFunction("setIsDebug", new LuaCSFunction(AppsFlyerWrap.setIsDebug));
		L.RegFunction("setIsSandbox", new LuaCSFunction(AppsFlyerWrap.setIsSandbox));
		L.RegFunction("getConversionData", new LuaCSFunction(AppsFlyerWrap.getConversionData));
		L.RegFunction("getAppsFlyerId", new LuaCSFunction(AppsFlyerWrap.getAppsFlyerId));
		L.RegFunction("handleOpenUrl", new LuaCSFunction(AppsFlyerWrap.handleOpenUrl));
		L.RegFunction("enableUninstallTracking", new LuaCSFunction(AppsFlyerWrap.enableUninstallTracking));
		L.RegFunction("updateServerUninstallToken", new LuaCSFunction(AppsFlyerWrap.updateServerUninstallToken));
		L.RegFunction("setDeviceTrackingDisabled", new LuaCSFunction(AppsFlyerWrap.setDeviceTrackingDisabled));
		L.RegFunction("setAndroidIdData", new LuaCSFunction(AppsFlyerWrap.setAndroidIdData));
		L.RegFunction("stopTracking", new LuaCSFunction(AppsFlyerWrap.stopTracking));
		L.RegFunction("setAdditionalData", new LuaCSFunction(AppsFlyerWrap.setAdditionalData));
		L.RegFunction("setAppInviteOneLinkID", new LuaCSFunction(AppsFlyerWrap.setAppInviteOneLinkID));
		L.RegFunction("generateUserInviteLink", new LuaCSFunction(AppsFlyerWrap.generateUserInviteLink));
		L.RegFunction("trackCrossPromoteImpression", new LuaCSFunction(AppsFlyerWrap.trackCrossPromoteImpression));
		L.RegFunction("trackAndOpenStore", new LuaCSFunction(AppsFlyerWrap.trackAndOpenStore));
		L.RegFunction("setPreinstallAttribution", new LuaCSFunction(AppsFlyerWrap.setPreinstallAttribution));
		L.RegFunction("setMinTimeBetweenSessions", new LuaCSFunction(AppsFlyerWrap.setMinTimeBetweenSessions));
		// Binds Lua's == operator on AppsFlyer values to op_Equality, which compares them as
		// UnityEngine.Object values rather than as raw references.
		L.RegFunction("__eq", new LuaCSFunction(AppsFlyerWrap.op_Equality));
		// String conversion is handed to the shared ToLua helper, so no AppsFlyer-specific
		// formatting is needed here.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Closes the class scope opened by BeginClass; registrations after this point would no
		// longer target AppsFlyer.
		L.EndClass();
	}

	/// <summary>
	/// Native Lua calls these static methods through a function pointer, and this attribute marks
	/// them as such callbacks so AOT builds can generate that entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setCollectIMEI(IntPtr L)
	{
		// The return value follows the Lua C-function convention of reporting how many results
		// were pushed; 0 means the call gives Lua nothing back.
		int result;
		try
		{
			// Rejects any call whose stack holds a count other than exactly one argument, so
			// setCollectIMEI(true, 1) raises a Lua error rather than ignoring the extra value.
			ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean raises an error for a non-boolean value at position 1 instead of
			// converting it, and the catch block below turns that error into a Lua error.
			bool shouldCollect = LuaDLL.luaL_checkboolean(L, 1);
			AppsFlyer.setCollectIMEI(shouldCollect);
			result = 0;
		}
		catch (Exception ex)
		{
			// Converts the exception into a Lua error and returns the value the binding expects,
			// so the failure surfaces in the calling Lua script.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setCollectAndroidID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool shouldCollect = LuaDLL.luaL_checkboolean(L, 1);
			AppsFlyer.setCollectAndroidID(shouldCollect);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Needs all three strings: the callback object and the names of its success and failure
	/// methods are passed to AppsFlyer unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int createValidateInAppListener(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string aObject = ToLua.CheckString(L, 1);
			string callbackMethod = ToLua.CheckString(L, 2);
			string callbackFailedMethod = ToLua.CheckString(L, 3);
			AppsFlyer.createValidateInAppListener(aObject, callbackMethod, callbackFailedMethod);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Unlike the other callbacks, this one picks an overload from the stack size instead of
	/// requiring a fixed argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int init(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments on the stack: init("key") sees 1, and
			// init("key", "obj") sees 2.
			int count = LuaDLL.lua_gettop(L);
			// With one argument only the key is passed, so the single-argument AppsFlyer.init
			// overload runs.
			if (count == 1)
			{
				string key = ToLua.CheckString(L, 1);
				AppsFlyer.init(key);
				result = 0;
			}
			else if (count == 2)
			{
				string key = ToLua.CheckString(L, 1);
				string callbackObject = ToLua.CheckString(L, 2);
				AppsFlyer.init(key, callbackObject);
				result = 0;
			}
			else
			{
				// Any other count, such as zero or three arguments, raises an error whose message
				// names the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AppsFlyer.init");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setImeiData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string imeiData = ToLua.CheckString(L, 1);
			AppsFlyer.setImeiData(imeiData);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int trackEvent(IntPtr L)
	{
		int result;
		try
		{
			// Both the event name and its value must be strings; a number in position 2 is not
			// converted to text here.
			ToLua.CheckArgsCount(L, 2);
			string eventName = ToLua.CheckString(L, 1);
			string eventValue = ToLua.CheckString(L, 2);
			AppsFlyer.trackEvent(eventName, eventValue);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setCurrencyCode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string currencyCode = ToLua.CheckString(L, 1);
			AppsFlyer.setCurrencyCode(currencyCode);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setCustomerUserID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string customerUserID = ToLua.CheckString(L, 1);
			AppsFlyer.setCustomerUserID(customerUserID);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadConversionData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string callbackObject = ToLua.CheckString(L, 1);
			AppsFlyer.loadConversionData(callbackObject);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAppsFlyerKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			AppsFlyer.setAppsFlyerKey(key);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int trackAppLaunch(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments, so passing any value from Lua fails the count check.
			ToLua.CheckArgsCount(L, 0);
			AppsFlyer.trackAppLaunch();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAppID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string appleAppId = ToLua.CheckString(L, 1);
			AppsFlyer.setAppID(appleAppId);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int trackRichEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string eventName = ToLua.CheckString(L, 1);
			// The Lua value in position 2 is checked against Dictionary<string, string> by
			// ToLua.CheckObject before the cast, so the event values must reach this callback as
			// an object of that type.
			Dictionary<string, string> eventValues = (Dictionary<string, string>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, string>));
			AppsFlyer.trackRichEvent(eventName, eventValues);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setIsDebug(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool isDebug = LuaDLL.luaL_checkboolean(L, 1);
			AppsFlyer.setIsDebug(isDebug);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setIsSandbox(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool isSandbox = LuaDLL.luaL_checkboolean(L, 1);
			AppsFlyer.setIsSandbox(isSandbox);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getConversionData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Only triggers the call and pushes nothing, so Lua receives no return value here even
			// though the name suggests a getter.
			AppsFlyer.getConversionData();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getAppsFlyerId(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The one string-returning call in this class: the id is pushed onto the Lua stack and
			// the result count becomes 1.
			string appsFlyerId = AppsFlyer.getAppsFlyerId();
			LuaDLL.lua_pushstring(L, appsFlyerId);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int handleOpenUrl(IntPtr L)
	{
		int result;
		try
		{
			// All three values are required strings, and AppsFlyer receives them in the same order
			// as Lua passed them.
			ToLua.CheckArgsCount(L, 3);
			string url = ToLua.CheckString(L, 1);
			string sourceApplication = ToLua.CheckString(L, 2);
			string annotation = ToLua.CheckString(L, 3);
			AppsFlyer.handleOpenUrl(url, sourceApplication, annotation);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int enableUninstallTracking(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string senderId = ToLua.CheckString(L, 1);
			AppsFlyer.enableUninstallTracking(senderId);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateServerUninstallToken(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string token = ToLua.CheckString(L, 1);
			AppsFlyer.updateServerUninstallToken(token);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDeviceTrackingDisabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The flag goes straight to AppsFlyer.setDeviceTrackingDisabled; true or false from
			// Lua maps directly to the bool argument.
			bool state = LuaDLL.luaL_checkboolean(L, 1);
			AppsFlyer.setDeviceTrackingDisabled(state);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAndroidIdData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string androidIdData = ToLua.CheckString(L, 1);
			AppsFlyer.setAndroidIdData(androidIdData);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int stopTracking(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Requires an explicit boolean; calling stopTracking() with no argument fails the
			// count check rather than defaulting to true.
			bool isTrackingStopped = LuaDLL.luaL_checkboolean(L, 1);
			AppsFlyer.stopTracking(isTrackingStopped);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAdditionalData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The whole argument is a Dictionary<string, string> fetched through the same
			// CheckObject route as trackRichEvent.
			Dictionary<string, string> extraData = (Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, string>));
			AppsFlyer.setAdditionalData(extraData);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAppInviteOneLinkID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string oneLinkID = ToLua.CheckString(L, 1);
			AppsFlyer.setAppInviteOneLinkID(oneLinkID);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int generateUserInviteLink(IntPtr L)
	{
		int result;
		try
		{
			// Requires four arguments: a parameter dictionary first, then the callback object and
			// the names of its success and failure methods.
			ToLua.CheckArgsCount(L, 4);
			Dictionary<string, string> parameters = (Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, string>));
			string callbackObject = ToLua.CheckString(L, 2);
			string callbackMethod = ToLua.CheckString(L, 3);
			string callbackFailedMethod = ToLua.CheckString(L, 4);
			AppsFlyer.generateUserInviteLink(parameters, callbackObject, callbackMethod, callbackFailedMethod);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int trackCrossPromoteImpression(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string appId = ToLua.CheckString(L, 1);
			string campaign = ToLua.CheckString(L, 2);
			AppsFlyer.trackCrossPromoteImpression(appId, campaign);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int trackAndOpenStore(IntPtr L)
	{
		int result;
		try
		{
			// Two strings come first, then a Dictionary<string, string> in position 3, checked the
			// same way as the other dictionary arguments.
			ToLua.CheckArgsCount(L, 3);
			string promotedAppId = ToLua.CheckString(L, 1);
			string campaign = ToLua.CheckString(L, 2);
			Dictionary<string, string> customParams = (Dictionary<string, string>)ToLua.CheckObject(L, 3, typeof(Dictionary<string, string>));
			AppsFlyer.trackAndOpenStore(promotedAppId, campaign, customParams);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPreinstallAttribution(IntPtr L)
	{
		int result;
		try
		{
			// All three attribution fields are required strings, read in order from positions 1 to
			// 3.
			ToLua.CheckArgsCount(L, 3);
			string mediaSource = ToLua.CheckString(L, 1);
			string campaign = ToLua.CheckString(L, 2);
			string siteId = ToLua.CheckString(L, 3);
			AppsFlyer.setPreinstallAttribution(mediaSource, campaign, siteId);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setMinTimeBetweenSessions(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber returns a double, and the cast drops the fraction toward zero: 2.9
			// becomes 2 seconds and -1.5 becomes -1.
			int seconds = (int)LuaDLL.luaL_checknumber(L, 1);
			AppsFlyer.setMinTimeBetweenSessions(seconds);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod registered above; Lua calls it with the two operands of a ==
	/// comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The casts throw for values that are not UnityEngine.Object instances, and the catch
			// block turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// null, which plain reference equality would not report.
			bool b = arg0 == arg1;
			// Pushes the comparison result as a Lua boolean; returning 1 tells Lua that one value
			// was pushed.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
}
