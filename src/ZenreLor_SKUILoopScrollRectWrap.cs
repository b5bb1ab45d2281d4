/*
 * Exposes the static methods of ZenreLor.SKUILoopScrollRect to Lua through tolua. Register builds
 * a library table named SKUILoopScrollRect, and each private callback is one entry in that table.
 * Every callback reads its arguments from the Lua stack by position and converts them to the
 * parameter types of the target method. It then calls the method and returns how many values it
 * pushed back. Integer parameters arrive as Lua numbers and are cast, so any fraction is dropped.
 * An exception thrown during checking or during the call is passed to toluaL_exception rather than
 * left to propagate.
 */
using System;
using LuaInterface;

public class ZenreLor_SKUILoopScrollRectWrap
{
	public static void Register(LuaState L)
	{
		// Register must run against the LuaState before Lua code uses SKUILoopScrollRect. Every
		// RegFunction between BeginStaticLibs and EndStaticLibs lands in that one table, so any
		// new entry belongs inside this pair.
		L.BeginStaticLibs("SKUILoopScrollRect");
		// Each string is the name Lua code uses, and the delegate next to it is the callback that
		// name invokes. Renaming a string breaks every Lua caller that uses the old name.
		L.RegFunction("Get", Get);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("SetTotalCount", SetTotalCount);
		L.RegFunction("RefillCells", RefillCells);
		L.RegFunction("RefreshCells", RefreshCells);
		L.RegFunction("SetSelectIndex", SetSelectIndex);
		L.RegFunction("InitSelectIndex", InitSelectIndex);
		L.RegFunction("GetTransIndex", GetTransIndex);
		L.RegFunction("GetDataIndex", GetDataIndex);
		L.RegFunction("NextPage", NextPage);
		L.RegFunction("PrePage", PrePage);
		L.RegFunction("FixedPosition", FixedPosition);
		L.RegFunction("SetVerticalNormalizedPosition", SetVerticalNormalizedPosition);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the method as a target for calls coming from Lua's native side.
	/// Ahead-of-time compiled platforms need it for the callback to be invocable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises an error unless exactly two values are on the stack, so Lua
			// callers passing extra trailing arguments get an error rather than having them
			// ignored.
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber returns a double, and the cast truncates toward zero: 2.9 becomes 2
			// and -1.5 becomes -1.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.UI.LoopScrollRect o = ZenreLor.SKUILoopScrollRect.Get(arg0, arg1);
			// ToLua.Push wraps the returned component for Lua. The return value of 1 tells Lua
			// that one result is on the stack.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turning the exception into a Lua error here keeps the managed exception from
			// unwinding through native Lua frames. The callback returns whatever toluaL_exception
			// returns.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// Argument 3 must be a boolean. It is checked, not parsed from a number.
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			ZenreLor.SKUILoopScrollRect.SetActive(arg0, arg1, arg2);
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetTotalCount(IntPtr L)
	{
		try
		{
			// All three arguments are checked and cast the same way, so a count of 10.8 reaches
			// SetTotalCount as 10.
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			ZenreLor.SKUILoopScrollRect.SetTotalCount(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RefillCells(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			ZenreLor.SKUILoopScrollRect.RefillCells(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RefreshCells(IntPtr L)
	{
		try
		{
			// Only two arguments here, unlike RefillCells, which takes three.
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			ZenreLor.SKUILoopScrollRect.RefreshCells(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetSelectIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			ZenreLor.SKUILoopScrollRect.SetSelectIndex(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitSelectIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			ZenreLor.SKUILoopScrollRect.InitSelectIndex(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTransIndex(IntPtr L)
	{
		try
		{
			// GetTransIndex and GetDataIndex share one shape: three ints in and one int out.
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 o = ZenreLor.SKUILoopScrollRect.GetTransIndex(arg0, arg1, arg2);
			// The int result is pushed as a Lua integer, so Lua receives a whole number.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetDataIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 o = ZenreLor.SKUILoopScrollRect.GetDataIndex(arg0, arg1, arg2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int NextPage(IntPtr L)
	{
		try
		{
			// NextPage and PrePage both take two ints and push nothing back.
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			ZenreLor.SKUILoopScrollRect.NextPage(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PrePage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			ZenreLor.SKUILoopScrollRect.PrePage(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FixedPosition(IntPtr L)
	{
		try
		{
			// The overloads are told apart by stack size alone.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				// With four arguments the fifth parameter is fixed at false. For example,
				// FixedPosition(1, 2, 3, 4) from Lua calls the C# method with (1, 2, 3, 4, false).
				ZenreLor.SKUILoopScrollRect.FixedPosition(arg0, arg1, arg2, arg3, false);
				return 0;
			}
			else if (count == 5)
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				// With five arguments the flag comes from Lua and must be a boolean.
				System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 5);
				ZenreLor.SKUILoopScrollRect.FixedPosition(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any other count, such as three or six, raises a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUILoopScrollRect.FixedPosition");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetVerticalNormalizedPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// Unlike the other numeric arguments, this one is narrowed to float rather than int,
			// so 0.5 stays 0.5 instead of becoming 0.
			System.Single arg2 = (System.Single)LuaDLL.luaL_checknumber(L, 3);
			ZenreLor.SKUILoopScrollRect.SetVerticalNormalizedPosition(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
