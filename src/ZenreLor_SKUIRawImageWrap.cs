/*
 * Registers the static methods of ZenreLor.SKUIRawImage in a Lua table named SKUIRawImage, using
 * the same callback pattern. Each callback checks the exact argument count, reads its arguments by
 * stack position, calls the C# method and returns the number of values pushed. Numeric parameters
 * are cast to int or float to match the target signature, so index-like arguments lose fractions
 * while alpha and tween values keep them.
 */
using System;
using LuaInterface;

public class ZenreLor_SKUIRawImageWrap
{
	public static void Register(LuaState L)
	{
		// As with the loop scroll rect table, every RegFunction must sit between BeginStaticLibs
		// and EndStaticLibs.
		L.BeginStaticLibs("SKUIRawImage");
		L.RegFunction("Get", Get);
		L.RegFunction("GetBundle", GetBundle);
		L.RegFunction("SetTexture", SetTexture);
		L.RegFunction("SetAlpha", SetAlpha);
		L.RegFunction("TweenAlpha", TweenAlpha);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("SetEnabled", SetEnabled);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.UI.RawImage o = ZenreLor.SKUIRawImage.Get(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetBundle(IntPtr L)
	{
		try
		{
			// Only one argument here, while the other callbacks take at least two.
			ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.AssetBundle o = ZenreLor.SKUIRawImage.GetBundle(arg0);
			// AssetBundle is pushed with PushSealed, whereas Get pushes its RawImage with Push.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// Argument 3 is read as a string and sits between numeric arguments, so Lua callers
			// must keep this exact order.
			System.String arg2 = ToLua.CheckString(L, 3);
			System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
			ZenreLor.SKUIRawImage.SetTexture(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The float cast keeps fractions: 0.75 reaches SetAlpha as 0.75f.
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			ZenreLor.SKUIRawImage.SetAlpha(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int TweenAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// Both trailing numbers stay floats; passing 0.25 and 1.5 gives 0.25f and 1.5f.
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			ZenreLor.SKUIRawImage.TweenAlpha(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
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
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			ZenreLor.SKUIRawImage.SetActive(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The layout matches SetActive: two ints, then a boolean checked at position 3.
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			ZenreLor.SKUIRawImage.SetEnabled(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
