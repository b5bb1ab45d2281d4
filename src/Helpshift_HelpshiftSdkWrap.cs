/*
 * Exposes the HelpshiftSdk class to Lua scripts through the tolua binding layer. Register builds a
 * Lua class table and binds each script-visible name to one static callback in this class. Each
 * method callback reads its arguments from the Lua stack, where argument 1 is the SDK instance for
 * instance calls, checks their count and types, forwards them to the matching HelpshiftSdk method
 * and returns how many values it pushed. Where a method has several overloads, the callback picks
 * one by the number of stack arguments alone. The remaining callbacks back read-only Lua fields
 * that each push a fixed string, and every callback turns a thrown C# exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own, so each call works only on what the
/// Lua stack passes in and on the SDK object found there.
/// </summary>
public class Helpshift_HelpshiftSdkWrap
{
	/// <summary>
	/// Must run against the Lua state before any script touches HelpshiftSdk, and every
	/// registration must sit between BeginClass and EndClass so that it lands in this class's
	/// table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for HelpshiftSdk with System.Object given as its base type; each
		// RegFunction and RegVar call that follows, up to EndClass, adds a member to this table.
		L.BeginClass(typeof(Helpshift.HelpshiftSdk), typeof(System.Object), null);
		// The string is the name Lua code calls, and the delegate is the callback that runs. The
		// string need not match the C# method name, so editing a string here changes the
		// script-facing API without any compile error.
		L.RegFunction("getInstance", getInstance);
		L.RegFunction("install", install);
		L.RegFunction("requestUnreadMessagesCount", requestUnreadMessagesCount);
		L.RegFunction("login", login);
		L.RegFunction("clearAnonymousUser", clearAnonymousUser);
		L.RegFunction("logout", logout);
		L.RegFunction("registerDeviceToken", registerDeviceToken);
		L.RegFunction("leaveBreadCrumb", leaveBreadCrumb);
		L.RegFunction("clearBreadCrumbs", clearBreadCrumbs);
		L.RegFunction("showConversation", showConversation);
		L.RegFunction("showConversationWithMeta", showConversationWithMeta);
		L.RegFunction("showFAQSection", showFAQSection);
		L.RegFunction("showFAQSectionWithMeta", showFAQSectionWithMeta);
		L.RegFunction("showSingleFAQ", showSingleFAQ);
		L.RegFunction("showSingleFAQWithMeta", showSingleFAQWithMeta);
		L.RegFunction("showFAQs", showFAQs);
		L.RegFunction("showFAQsWithMeta", showFAQsWithMeta);
		L.RegFunction("updateMetaData", updateMetaData);
		L.RegFunction("handlePushNotification", handlePushNotification);
		L.RegFunction("showAlertToRateAppWithURL", showAlertToRateAppWithURL);
		L.RegFunction("setSDKLanguage", setSDKLanguage);
		L.RegFunction("registerDelegates", registerDelegates);
		L.RegFunction("showDynamicForm", showDynamicForm);
		L.RegFunction("onApplicationQuit", onApplicationQuit);
		L.RegFunction("checkIfConversationActive", checkIfConversationActive);
		// Hooks Lua's tostring() on an instance to the shared tolua helper instead of a callback
		// defined in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Passing null as the setter registers the name with a getter only, so each Lua read runs
		// the getter and this class offers no write path for the field.
		L.RegVar("HS_RATE_ALERT_CLOSE", get_HS_RATE_ALERT_CLOSE, null);
		L.RegVar("HS_RATE_ALERT_FEEDBACK", get_HS_RATE_ALERT_FEEDBACK, null);
		L.RegVar("HS_RATE_ALERT_SUCCESS", get_HS_RATE_ALERT_SUCCESS, null);
		L.RegVar("HS_RATE_ALERT_FAIL", get_HS_RATE_ALERT_FAIL, null);
		L.RegVar("HSTAGSKEY", get_HSTAGSKEY, null);
		L.RegVar("HSCUSTOMMETADATAKEY", get_HSCUSTOMMETADATAKEY, null);
		L.RegVar("HSCUSTOMISSUEFIELDKEY", get_HSCUSTOMISSUEFIELDKEY, null);
		L.RegVar("HSTAGSMATCHINGKEY", get_HSTAGSMATCHINGKEY, null);
		L.RegVar("CONTACT_US_ALWAYS", get_CONTACT_US_ALWAYS, null);
		L.RegVar("CONTACT_US_NEVER", get_CONTACT_US_NEVER, null);
		L.RegVar("CONTACT_US_AFTER_VIEWING_FAQS", get_CONTACT_US_AFTER_VIEWING_FAQS, null);
		L.RegVar("CONTACT_US_AFTER_MARKING_ANSWER_UNHELPFUL", get_CONTACT_US_AFTER_MARKING_ANSWER_UNHELPFUL, null);
		L.RegVar("HSUserAcceptedTheSolution", get_HSUserAcceptedTheSolution, null);
		L.RegVar("HSUserRejectedTheSolution", get_HSUserRejectedTheSolution, null);
		L.RegVar("HSUserSentScreenShot", get_HSUserSentScreenShot, null);
		L.RegVar("HSUserReviewedTheApp", get_HSUserReviewedTheApp, null);
		L.RegVar("HsFlowTypeDefault", get_HsFlowTypeDefault, null);
		L.RegVar("HsFlowTypeConversation", get_HsFlowTypeConversation, null);
		L.RegVar("HsFlowTypeFaqs", get_HsFlowTypeFaqs, null);
		L.RegVar("HsFlowTypeFaqSection", get_HsFlowTypeFaqSection, null);
		L.RegVar("HsFlowTypeSingleFaq", get_HsFlowTypeSingleFaq, null);
		L.RegVar("HsFlowTypeNested", get_HsFlowTypeNested, null);
		L.RegVar("HsCustomContactUsFlows", get_HsCustomContactUsFlows, null);
		L.RegVar("HsFlowType", get_HsFlowType, null);
		L.RegVar("HsFlowConfig", get_HsFlowConfig, null);
		L.RegVar("HsFlowData", get_HsFlowData, null);
		L.RegVar("HsFlowTitle", get_HsFlowTitle, null);
		// Pairs with BeginClass above; a registration placed after this call would not be added to
		// the HelpshiftSdk table.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native code call this static method as a Lua C function, which
	/// ahead-of-time compiled runtimes require. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getInstance(IntPtr L)
	{
		try
		{
			// Zero arguments are expected, so Lua must use a dot call such as
			// HelpshiftSdk.getInstance(). A colon call would pass the class as argument 1 and fail
			// this check.
			ToLua.CheckArgsCount(L, 0);
			Helpshift.HelpshiftSdk o = Helpshift.HelpshiftSdk.getInstance();
			// Pushes the instance as userdata. Returning 1 tells Lua that one result is on the
			// stack, and the instance callbacks below expect this object back at index 1.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Converts any C# exception, including a failed argument check, into a Lua error so
			// that it is reported to the script rather than unwinding through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int install(IntPtr L)
	{
		try
		{
			// The count includes the instance at index 1. For example, sdk:install(a, b, c)
			// arrives with a count of 4.
			int count = LuaDLL.lua_gettop(L);

			// A count of 1 means only the instance was passed, so the parameterless overload is
			// called.
			if (count == 1)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				obj.install();
				return 0;
			}
			else if (count == 4)
			{
				// Four stack slots select the three-string overload. The strings are checked in
				// order at indexes 2 to 4, and the first value that fails raises the error.
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				obj.install(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 5)
			{
				// Five slots add a fifth argument that must pass the check as a
				// Dictionary<string,object>. Only the count picks this branch, and types are
				// checked after the choice is made, so a wrong type here raises an error instead
				// of trying another overload.
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				System.Collections.Generic.Dictionary<string,System.Object> arg3 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
				obj.install(arg0,arg1,arg2,arg3);
				return 0;
			}
			// Any other count, such as 2 or 3, falls through to here and raises a Lua error that
			// names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Helpshift.HelpshiftSdk.install");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int requestUnreadMessagesCount(IntPtr L)
	{
		try
		{
			// Exactly the instance plus one value are accepted, and argument 2 is read as a
			// boolean through luaL_checkboolean.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.requestUnreadMessagesCount(arg0);
			// Nothing is pushed, so the Lua call itself yields no value.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int login(IntPtr L)
	{
		try
		{
			// The two overloads split by count: 2 means a HelpshiftUser object and 4 means three
			// strings. A count of 3 matches neither overload and reaches the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				// Argument 2 must be a HelpshiftUser instance passed from the C# side, so a Lua
				// table or string in that slot fails the type check.
				Helpshift.HelpshiftUser arg0 = (Helpshift.HelpshiftUser)ToLua.CheckObject<Helpshift.HelpshiftUser>(L, 2);
				obj.login(arg0);
				return 0;
			}
			else if (count == 4)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				// The three strings go to the SDK in the same order they held on the stack, at
				// indexes 2, 3 and 4.
				obj.login(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Helpshift.HelpshiftSdk.login");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int clearAnonymousUser(IntPtr L)
	{
		try
		{
			// Only the instance is accepted, so any extra argument makes CheckArgsCount raise
			// before the SDK is touched.
			ToLua.CheckArgsCount(L, 1);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			obj.clearAnonymousUser();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int logout(IntPtr L)
	{
		try
		{
			// Uses the same single-argument shape as clearAnonymousUser, so a dot call that omits
			// the instance fails here.
			ToLua.CheckArgsCount(L, 1);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			obj.logout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int registerDeviceToken(IntPtr L)
	{
		try
		{
			// Takes the instance plus one string, read from index 2 and forwarded as the only
			// argument.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.registerDeviceToken(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int leaveBreadCrumb(IntPtr L)
	{
		try
		{
			// Uses the same two-slot shape, with the string at index 2 passed as the breadcrumb
			// text.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.leaveBreadCrumb(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int clearBreadCrumbs(IntPtr L)
	{
		try
		{
			// Accepts only the instance and forwards the call with no arguments.
			ToLua.CheckArgsCount(L, 1);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			obj.clearBreadCrumbs();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showConversation(IntPtr L)
	{
		try
		{
			// A count of 1 opens the conversation with no configuration and a count of 2 passes a
			// dictionary. Unlike showConversationWithMeta, the dictionary is optional here.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				obj.showConversation();
				return 0;
			}
			else if (count == 2)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				// The type check is against Dictionary<string,object>, so the Lua value in slot 2
				// must pass as that C# type.
				System.Collections.Generic.Dictionary<string,System.Object> arg0 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
				obj.showConversation(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Helpshift.HelpshiftSdk.showConversation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showConversationWithMeta(IntPtr L)
	{
		try
		{
			// This method has no overload: the dictionary argument is required, so a call with
			// only the instance fails the count check.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.Collections.Generic.Dictionary<string,System.Object> arg0 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
			obj.showConversationWithMeta(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showFAQSection(IntPtr L)
	{
		try
		{
			// The section string is required in both overloads and only the dictionary at index 3
			// is optional. Counts 2 and 3 are therefore valid, while 1 reaches the throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.showFAQSection(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Collections.Generic.Dictionary<string,System.Object> arg1 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
				obj.showFAQSection(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Helpshift.HelpshiftSdk.showFAQSection");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showFAQSectionWithMeta(IntPtr L)
	{
		try
		{
			// Fixed three-slot form of the section call, with the dictionary required at index 3.
			ToLua.CheckArgsCount(L, 3);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Collections.Generic.Dictionary<string,System.Object> arg1 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
			obj.showFAQSectionWithMeta(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showSingleFAQ(IntPtr L)
	{
		try
		{
			// Follows the same pattern as showFAQSection: count 2 passes the string alone and
			// count 3 adds a dictionary at index 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.showSingleFAQ(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Collections.Generic.Dictionary<string,System.Object> arg1 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
				obj.showSingleFAQ(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Helpshift.HelpshiftSdk.showSingleFAQ");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showSingleFAQWithMeta(IntPtr L)
	{
		try
		{
			// Requires the instance, a string and a dictionary. Any other count fails before the
			// SDK is called.
			ToLua.CheckArgsCount(L, 3);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Collections.Generic.Dictionary<string,System.Object> arg1 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
			obj.showSingleFAQWithMeta(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showFAQs(IntPtr L)
	{
		try
		{
			// Count 1 calls the parameterless overload and count 2 adds a dictionary, mirroring
			// showConversation.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				obj.showFAQs();
				return 0;
			}
			else if (count == 2)
			{
				Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
				System.Collections.Generic.Dictionary<string,System.Object> arg0 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
				obj.showFAQs(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Helpshift.HelpshiftSdk.showFAQs");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showFAQsWithMeta(IntPtr L)
	{
		try
		{
			// The dictionary is required here, unlike the optional one in showFAQs.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.Collections.Generic.Dictionary<string,System.Object> arg0 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
			obj.showFAQsWithMeta(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int updateMetaData(IntPtr L)
	{
		try
		{
			// Takes the instance plus one dictionary, which is forwarded as the only argument.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.Collections.Generic.Dictionary<string,System.Object> arg0 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
			obj.updateMetaData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int handlePushNotification(IntPtr L)
	{
		try
		{
			// The payload must already be a Dictionary<string,object> object on the Lua side, and
			// the callback forwards that same reference to the SDK.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.Collections.Generic.Dictionary<string,System.Object> arg0 = (System.Collections.Generic.Dictionary<string,System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,System.Object>));
			obj.handlePushNotification(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showAlertToRateAppWithURL(IntPtr L)
	{
		try
		{
			// Takes the instance plus one string read from index 2.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.showAlertToRateAppWithURL(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setSDKLanguage(IntPtr L)
	{
		try
		{
			// Takes the instance plus one string, which is forwarded as the language argument.
			ToLua.CheckArgsCount(L, 2);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.setSDKLanguage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int registerDelegates(IntPtr L)
	{
		try
		{
			// Accepts only the instance and takes no Lua functions, so nothing from the script is
			// attached by this call.
			ToLua.CheckArgsCount(L, 1);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			obj.registerDelegates();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showDynamicForm(IntPtr L)
	{
		try
		{
			// Three slots are required: the instance, a string, and at index 3 an array whose
			// elements must be Dictionary<string,object>. CheckObjectArray reads that slot into a
			// C# array.
			ToLua.CheckArgsCount(L, 3);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Collections.Generic.Dictionary<string,System.Object>[] arg1 = ToLua.CheckObjectArray<System.Collections.Generic.Dictionary<string,System.Object>>(L, 3);
			obj.showDynamicForm(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onApplicationQuit(IntPtr L)
	{
		try
		{
			// Accepts only the instance and forwards the call with no arguments.
			ToLua.CheckArgsCount(L, 1);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			obj.onApplicationQuit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int checkIfConversationActive(IntPtr L)
	{
		try
		{
			// Accepts only the instance; returning 0 below means the Lua caller receives no value
			// from this call.
			ToLua.CheckArgsCount(L, 1);
			Helpshift.HelpshiftSdk obj = (Helpshift.HelpshiftSdk)ToLua.CheckObject<Helpshift.HelpshiftSdk>(L, 1);
			obj.checkIfConversationActive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HS_RATE_ALERT_CLOSE(IntPtr L)
	{
		try
		{
			// Pushes the field's own name as its value, so HelpshiftSdk.HS_RATE_ALERT_CLOSE in Lua
			// reads as the string "HS_RATE_ALERT_CLOSE". The three rate-alert getters below follow
			// the same rule.
			LuaDLL.lua_pushstring(L, "HS_RATE_ALERT_CLOSE");
			return 1;
		}
		catch (Exception e)
		{
			// This is the same exception conversion the method callbacks use; returning 1 above
			// means exactly one string is on the stack.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HS_RATE_ALERT_FEEDBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "HS_RATE_ALERT_FEEDBACK");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HS_RATE_ALERT_SUCCESS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "HS_RATE_ALERT_SUCCESS");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HS_RATE_ALERT_FAIL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "HS_RATE_ALERT_FAIL");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSTAGSKEY(IntPtr L)
	{
		try
		{
			// Here the Lua name and the value differ: reading HSTAGSKEY yields "hs-tags", so code
			// must compare against the value and not the field name.
			LuaDLL.lua_pushstring(L, "hs-tags");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSCUSTOMMETADATAKEY(IntPtr L)
	{
		try
		{
			// Reading HSCUSTOMMETADATAKEY yields the hyphenated string "hs-custom-metadata".
			LuaDLL.lua_pushstring(L, "hs-custom-metadata");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSCUSTOMISSUEFIELDKEY(IntPtr L)
	{
		try
		{
			// Reading HSCUSTOMISSUEFIELDKEY yields "hs-custom-issue-field".
			LuaDLL.lua_pushstring(L, "hs-custom-issue-field");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSTAGSMATCHINGKEY(IntPtr L)
	{
		try
		{
			// This value is camel-case ("withTagsMatching"), unlike the hyphenated keys above it.
			LuaDLL.lua_pushstring(L, "withTagsMatching");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CONTACT_US_ALWAYS(IntPtr L)
	{
		try
		{
			// The contact-us values are lowercase words joined by underscores, for example
			// CONTACT_US_AFTER_VIEWING_FAQS yields "after_viewing_faqs".
			LuaDLL.lua_pushstring(L, "always");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CONTACT_US_NEVER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "never");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CONTACT_US_AFTER_VIEWING_FAQS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "after_viewing_faqs");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CONTACT_US_AFTER_MARKING_ANSWER_UNHELPFUL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "after_marking_answer_unhelpful");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSUserAcceptedTheSolution(IntPtr L)
	{
		try
		{
			// This value is a readable sentence with spaces, not an identifier, so comparisons
			// must match its case and spacing exactly. The next three getters work the same way.
			LuaDLL.lua_pushstring(L, "User accepted the solution");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSUserRejectedTheSolution(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "User rejected the solution");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSUserSentScreenShot(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "User sent a screenshot");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HSUserReviewedTheApp(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "User reviewed the app");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowTypeDefault(IntPtr L)
	{
		try
		{
			// The flow-type values are camel-case strings ending in "Flow". For example,
			// HsFlowTypeDefault yields "defaultFlow".
			LuaDLL.lua_pushstring(L, "defaultFlow");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowTypeConversation(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "conversationFlow");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowTypeFaqs(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "faqsFlow");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowTypeFaqSection(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "faqSectionFlow");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowTypeSingleFaq(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "singleFaqFlow");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowTypeNested(IntPtr L)
	{
		try
		{
			// This value does not follow its field name: HsFlowTypeNested yields
			// "dynamicFormFlow".
			LuaDLL.lua_pushstring(L, "dynamicFormFlow");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsCustomContactUsFlows(IntPtr L)
	{
		try
		{
			// Reading HsCustomContactUsFlows yields "customContactUsFlows".
			LuaDLL.lua_pushstring(L, "customContactUsFlows");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowType(IntPtr L)
	{
		try
		{
			// This getter and the three after it push single lowercase words: "type", "config",
			// "data" and "title".
			LuaDLL.lua_pushstring(L, "type");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowConfig(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "config");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowData(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "data");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HsFlowTitle(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "title");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
