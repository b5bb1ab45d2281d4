/*
 * Exposes the static ISexySDK API to Lua through tolua. Register binds the type and maps each Lua
 * name to a static stub. Each stub checks the argument count and types on the Lua stack, forwards
 * the call to the matching ISexySDK static method, pushes any result, and returns the number of
 * values it pushed. A C# exception inside a stub is caught and raised as a Lua error by
 * toluaL_exception. Register has to run on a LuaState before Lua code can find any of these names.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ISexySDKWrap
{
	/// <summary>
	/// The string given to each RegFunction is the name Lua code calls, so renaming one breaks
	/// existing Lua callers even when the C# method keeps its name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the ISexySDK table with System.Object as its base, and every
		// RegFunction up to EndClass lands in that table, so a registration moved outside the pair
		// ends up somewhere else.
		L.BeginClass(typeof(ISexySDK), typeof(System.Object));
		L.RegFunction("init", new LuaInterface.LuaCSFunction(init));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(login));
		L.RegFunction("logout", new LuaInterface.LuaCSFunction(logout));
		L.RegFunction("pay", new LuaInterface.LuaCSFunction(pay));
		L.RegFunction("createRole", new LuaInterface.LuaCSFunction(createRole));
		L.RegFunction("enterGame", new LuaInterface.LuaCSFunction(enterGame));
		L.RegFunction("updateRoleInfo", new LuaInterface.LuaCSFunction(updateRoleInfo));
		L.RegFunction("exitGame", new LuaInterface.LuaCSFunction(exitGame));
		L.RegFunction("exitGameDirectly", new LuaInterface.LuaCSFunction(exitGameDirectly));
		L.RegFunction("showToolbar", new LuaInterface.LuaCSFunction(showToolbar));
		L.RegFunction("hideToolbar", new LuaInterface.LuaCSFunction(hideToolbar));
		L.RegFunction("enterUserCenter", new LuaInterface.LuaCSFunction(enterUserCenter));
		L.RegFunction("enterBBS", new LuaInterface.LuaCSFunction(enterBBS));
		L.RegFunction("enterCustomer", new LuaInterface.LuaCSFunction(enterCustomer));
		L.RegFunction("getUserId", new LuaInterface.LuaCSFunction(getUserId));
		L.RegFunction("getChannelType", new LuaInterface.LuaCSFunction(getChannelType));
		L.RegFunction("isFuctionSupport", new LuaInterface.LuaCSFunction(isFuctionSupport));
		L.RegFunction("getConfigValue", new LuaInterface.LuaCSFunction(getConfigValue));
		L.RegFunction("pauseGame", new LuaInterface.LuaCSFunction(pauseGame));
		L.RegFunction("resumeGame", new LuaInterface.LuaCSFunction(resumeGame));
		L.RegFunction("enterYunKeFuCenter", new LuaInterface.LuaCSFunction(enterYunKeFuCenter));
		L.RegFunction("callSDKShare", new LuaInterface.LuaCSFunction(callSDKShare));
		// "New" is the Lua-side constructor, so Lua code builds instances with ISexySDK.New().
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateISexySDK));
		// __tostring lets Lua's tostring() on a pushed ISexySDK object use tolua's generic string
		// conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a function
	/// pointer under ahead-of-time compilation such as IL2CPP, and calls can break on those
	/// platforms without it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateISexySDK(IntPtr L)
	{
		try {
			// On entry a C function's stack holds only its arguments, so lua_gettop gives the
			// number of arguments Lua passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// Only the no-argument form is accepted: ISexySDK.New() yields one object, while
			// ISexySDK.New(1) reaches the else branch and raises a Lua error.
			if(count == 0)
			{
				ISexySDK obj = new ISexySDK();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that the one pushed object is the call's result.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ISexySDK.New");
			}
		}
		catch(Exception e)
		{
			// Catching here turns a C# exception into a Lua error instead of letting it propagate
			// out through native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int init(IntPtr L)
	{
		try
		{
			// Zero arguments are required because init is static: calling it with a colon, as
			// sdk:init(), pushes the table as an argument, the count becomes 1, and the check
			// raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.init();
			// Returning 0 means the Lua call yields no values; login, logout and the other void
			// stubs below end the same way.
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int login(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.login();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int logout(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.logout();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int pay(IntPtr L)
	{
		try
		{
			// pay needs exactly two arguments, and each is checked below to be a
			// Dictionary<string, string>, so an argument of another type raises a Lua error before
			// ISexySDK.pay runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Stack index 1 is the first Lua argument and index 2 the second, so the Lua argument
			// order must match the order of the two parameters of ISexySDK.pay.
			System.Collections.Generic.Dictionary<string, string> arg0 = (System.Collections.Generic.Dictionary<string, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			System.Collections.Generic.Dictionary<string, string> arg1 = (System.Collections.Generic.Dictionary<string, string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, string>));
			ISexySDK.pay(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int createRole(IntPtr L)
	{
		try
		{
			// createRole, enterGame, updateRoleInfo, enterYunKeFuCenter and callSDKShare share
			// this pattern: exactly one argument, checked as a Dictionary<string, string> at index
			// 1, then forwarded.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, string> arg0 = (System.Collections.Generic.Dictionary<string, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			ISexySDK.createRole(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int enterGame(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, string> arg0 = (System.Collections.Generic.Dictionary<string, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			ISexySDK.enterGame(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int updateRoleInfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, string> arg0 = (System.Collections.Generic.Dictionary<string, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			ISexySDK.updateRoleInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int exitGame(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.exitGame();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int exitGameDirectly(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.exitGameDirectly();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int showToolbar(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.showToolbar();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int hideToolbar(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.hideToolbar();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int enterUserCenter(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.enterUserCenter();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int enterBBS(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.enterBBS();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int enterCustomer(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.enterCustomer();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getUserId(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The string result goes back through the Lua stack, and the return of 1 below counts
			// that single pushed value.
			System.String o;
			o = ISexySDK.getUserId();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getChannelType(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o;
			o = ISexySDK.getChannelType();
			// The int channel type is pushed as a Lua integer, so Lua code compares it against
			// numbers.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int isFuctionSupport(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises a Lua error for a non-number and returns a double, and the
			// cast truncates toward zero, so isFuctionSupport(2.9) checks 2 and
			// isFuctionSupport(-1.5) checks -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o;
			o = ISexySDK.isFuctionSupport(arg0);
			// The C# bool becomes a Lua boolean, so Lua sees true or false, not 1 or 0, and a
			// false result is falsy in a Lua if.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getConfigValue(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckString requires a string at index 1, so the lookup key is validated before it
			// reaches getConfigValue.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o;
			o = ISexySDK.getConfigValue(arg0);
			// The looked-up value is returned to Lua as a single string result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int pauseGame(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// pauseGame and resumeGame take no arguments, like the other static calls, and return
			// nothing to Lua.
			ISexySDK.pauseGame();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int resumeGame(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ISexySDK.resumeGame();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int enterYunKeFuCenter(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The one table-like argument for enterYunKeFuCenter must already be a
			// Dictionary<string, string> object on the Lua side.
			System.Collections.Generic.Dictionary<string, string> arg0 = (System.Collections.Generic.Dictionary<string, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			ISexySDK.enterYunKeFuCenter(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int callSDKShare(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, string> arg0 = (System.Collections.Generic.Dictionary<string, string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			// callSDKShare likewise receives its parameters only as one Dictionary<string,
			// string>, with nothing returned to Lua.
			ISexySDK.callSDKShare(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
