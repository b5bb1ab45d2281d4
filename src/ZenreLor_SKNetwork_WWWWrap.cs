/*
 * Exposes ZenreLor.SKNetwork_WWW to Lua scripts through tolua. Register declares the class, with
 * SKModule as its base, and maps each Lua name to a static C# callback. Each callback checks the
 * argument count and types on the Lua stack, forwards to the matching C# method, pushes any result
 * and returns how many values it pushed. Exceptions are turned into Lua errors instead of escaping
 * into native code.
 */
using System;
using LuaInterface;

public class ZenreLor_SKNetwork_WWWWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction call must sit between BeginClass and EndClass to land on this class's
		// Lua table.
		L.BeginClass(typeof(ZenreLor.SKNetwork_WWW), typeof(ZenreLor.SKModule));
		L.RegFunction("sCreateRequest", sCreateRequest);
		L.RegFunction("addField", addField);
		L.RegFunction("post", post);
		L.RegFunction("get", get);
		L.RegFunction("isHasError", isHasError);
		L.RegFunction("getDataAsText", getDataAsText);
		L.RegFunction("getDataAsError", getDataAsError);
		L.RegFunction("setConnectTimeout", setConnectTimeout);
		L.RegFunction("clearNetworkData", clearNetworkData);
		// Maps Lua's tostring metamethod to tolua's generic converter, so printing an instance
		// from Lua works.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Lets scripts wrap a Lua function into a WWWCompleteCall delegate, the form
		// sCreateRequest expects at argument 2.
		L.RegFunction("WWWCompleteCall", ZenreLor_SKNetwork_WWW_WWWCompleteCall);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sCreateRequest(IntPtr L)
	{
		try
		{
			// Exactly two arguments, a string then a WWWCompleteCall delegate; any other count
			// raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			string str = ToLua.CheckString(L, 1);
			ZenreLor.SKNetwork_WWW.WWWCompleteCall wwwCompleteCall = (ZenreLor.SKNetwork_WWW.WWWCompleteCall)ToLua.CheckDelegate<ZenreLor.SKNetwork_WWW.WWWCompleteCall>(L, 2);
			ZenreLor.SKNetwork_WWW o = ZenreLor.SKNetwork_WWW.sCreateRequest(str, wwwCompleteCall);
			ToLua.PushObject(L, o);
			// One return value: the newly created request object just pushed.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error so the script sees a normal error instead
			// of a crash.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addField(IntPtr L)
	{
		try
		{
			// Three arguments: the instance (self under Lua's colon-call syntax), then field and
			// value strings.
			ToLua.CheckArgsCount(L, 3);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			string field = ToLua.CheckString(L, 2);
			string value = ToLua.CheckString(L, 3);
			sKNetwork_WWW.addField(field, value);
			// Zero means nothing was pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int post(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			sKNetwork_WWW.post();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			sKNetwork_WWW.get();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isHasError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			bool o = sKNetwork_WWW.isHasError();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getDataAsText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			string str = sKNetwork_WWW.getDataAsText();
			LuaDLL.lua_pushstring(L, str);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getDataAsError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			string str = sKNetwork_WWW.getDataAsError();
			LuaDLL.lua_pushstring(L, str);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setConnectTimeout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			// luaL_checknumber yields a double, narrowed here to float, so precision beyond a
			// float is lost.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			sKNetwork_WWW.setConnectTimeout(time);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int clearNetworkData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKNetwork_WWW sKNetwork_WWW = (ZenreLor.SKNetwork_WWW)ToLua.CheckObject<ZenreLor.SKNetwork_WWW>(L, 1);
			sKNetwork_WWW.clearNetworkData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ZenreLor_SKNetwork_WWW_WWWCompleteCall(IntPtr L)
	{
		try
		{
			// The number of Lua arguments picks which delegate factory form is used.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// With one argument, only the Lua function is wrapped.
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				Delegate d = DelegateTraits<ZenreLor.SKNetwork_WWW.WWWCompleteCall>.Create(arg0);
				ToLua.Push(L, d);
			}
			else
			{
				// Every other count, including zero or more than two, lands here. The Check calls
				// raise if index 1 is not a function or index 2 is not a table.
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				// The table is handed to Create along with the function.
				Delegate d = DelegateTraits<ZenreLor.SKNetwork_WWW.WWWCompleteCall>.Create(arg0, arg1);
				ToLua.Push(L, d);
			}

			// In both branches exactly one delegate was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
