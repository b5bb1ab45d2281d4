/*
 * Exposes a set of static text-UI helpers to Lua scripts through ToLua. Register opens a static
 * library named SKUIText and binds each Lua name to a private callback. Each callback checks the
 * argument count, reads arguments from the Lua stack by position and forwards them to
 * ZenreLor.SKUIText. It then pushes any result and returns how many values it pushed. An exception
 * thrown while reading arguments or inside the forwarded call is turned into a Lua error by
 * toluaL_exception instead of escaping into native code. Register must run on a live LuaState
 * before scripts can call any of these names.
 */
using System;
using LuaInterface;

public class ZenreLor_SKUITextWrap
{
	public static void Register(LuaState L)
	{
		// RegFunction calls must sit between BeginStaticLibs and EndStaticLibs so they land in the
		// SKUIText table; a new binding needs both a line here and a callback below.
		L.BeginStaticLibs("SKUIText");
		L.RegFunction("Get", Get);
		L.RegFunction("SetText", SetText);
		L.RegFunction("GetText", GetText);
		L.RegFunction("SetAlpha", SetAlpha);
		L.RegFunction("TweenAlpha", TweenAlpha);
		L.RegFunction("TweenText", TweenText);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("SetEnabled", SetEnabled);
		L.RegFunction("SetTextColor", SetTextColor);
		L.RegFunction("GetSubStringByIndex", GetSubStringByIndex);
		L.RegFunction("GetPreferredWidth", GetPreferredWidth);
		L.RegFunction("SetHyperTextOnClick", SetHyperTextOnClick);
		L.RegFunction("SetLinkImageText", SetLinkImageText);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a function pointer; the int
	/// it returns is the number of values left on the Lua stack for the caller, here the one Text
	/// found for the two integer keys.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.9 becomes 3
			// and -1.5 becomes -1; every integer argument in this class is read this way.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.UI.Text o = ZenreLor.SKUIText.Get(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.String arg2 = ToLua.CheckString(L, 3);
			ZenreLor.SKUIText.SetText(arg0,arg1,arg2);
			// Nothing is pushed, so the Lua caller receives no return values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			string o = ZenreLor.SKUIText.GetText(arg0,arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The alpha is narrowed from double to float before it is forwarded.
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			ZenreLor.SKUIText.SetAlpha(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TweenAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			ZenreLor.SKUIText.TweenAlpha(arg0,arg1,arg2,arg3);
			// Returns 0, so the Lua caller gets no tween handle back from this call, unlike
			// TweenText.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TweenText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.String arg2 = ToLua.CheckString(L, 3);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			DG.Tweening.Tweener o = ZenreLor.SKUIText.TweenText(arg0,arg1,arg2,arg3);
			// The Tweener returned by SKUIText is pushed, so the Lua caller receives the tween
			// object for this text change.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// Argument 3 is read as a boolean rather than a number, so Lua true/false is expected
			// here.
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			ZenreLor.SKUIText.SetActive(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			ZenreLor.SKUIText.SetEnabled(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTextColor(IntPtr L)
	{
		try
		{
			// Takes two integer keys plus three floats, each narrowed from double and forwarded in
			// the order given.
			ToLua.CheckArgsCount(L, 5);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			ZenreLor.SKUIText.SetTextColor(arg0,arg1,arg2,arg3,arg4);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSubStringByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unlike the other callbacks, this one takes no pair of keys: a string comes first and
			// an integer index second, and a string is returned.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			string o = ZenreLor.SKUIText.GetSubStringByIndex(arg0,arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPreferredWidth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			float o = ZenreLor.SKUIText.GetPreferredWidth(arg0,arg1);
			// The float width is widened to a Lua number; no precision is lost in that direction.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHyperTextOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The Lua value at position 3 is converted into a UnityAction that takes a string, so
			// SKUIText can later invoke a Lua function with a string argument.
			UnityEngine.Events.UnityAction<System.String> arg2 = (UnityEngine.Events.UnityAction<System.String>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<System.String>>(L, 3);
			ZenreLor.SKUIText.SetHyperTextOnClick(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLinkImageText(IntPtr L)
	{
		try
		{
			// The argument count selects which SKUIText overload to call: three arguments call the
			// form without a fourth integer, and four add that integer.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ZenreLor.SKUIText.SetLinkImageText(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4)
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				ZenreLor.SKUIText.SetLinkImageText(arg0,arg1,arg2,arg3);
				return 0;
			}
			// Any other count, such as 2 or 5, raises a Lua error naming the method instead of
			// calling either overload.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUIText.SetLinkImageText");
		}
		catch(Exception e)
		{
			// This also catches errors from argument checks and from either overload, so a failing
			// call surfaces in Lua as an error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
