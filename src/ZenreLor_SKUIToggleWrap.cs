/*
 * Exposes a Lua table named SKUIToggle whose functions forward to the static SKUIToggle helper,
 * each identifying a toggle by a UI id and an item id. Register must run against the LuaState
 * before Lua scripts call these functions. Each callback checks the exact argument count, reads
 * its arguments from the Lua stack, calls the helper and returns how many values it pushed. Any
 * .NET exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using ZenreLor;
using UnityEngine;
using UnityEngine.UI;

public class ZenreLor_SKUIToggleWrap
{
	public static void Register(LuaState L)
	{
		// Functions registered between BeginStaticLibs and EndStaticLibs go into the SKUIToggle
		// table, so Lua sees the string names given here.
		L.BeginStaticLibs("SKUIToggle");
		L.RegFunction("Get", new LuaCSFunction(ZenreLor_SKUIToggleWrap.Get));
		L.RegFunction("SetIsOn", new LuaCSFunction(ZenreLor_SKUIToggleWrap.SetIsOn));
		L.RegFunction("GetIsOn", new LuaCSFunction(ZenreLor_SKUIToggleWrap.GetIsOn));
		L.RegFunction("SetActive", new LuaCSFunction(ZenreLor_SKUIToggleWrap.SetActive));
		L.RegFunction("SetInteractable", new LuaCSFunction(ZenreLor_SKUIToggleWrap.SetInteractable));
		L.RegFunction("GetInteractable", new LuaCSFunction(ZenreLor_SKUIToggleWrap.GetInteractable));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds pass this static method to native Lua as a
	/// callback; the int returned is the number of results left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber raises a Lua error for a non-number, and the cast truncates toward
			// zero, so 2.9 becomes id 2.
			int uiId = (int)LuaDLL.luaL_checknumber(L, 1);
			int itemId = (int)LuaDLL.luaL_checknumber(L, 2);
			Toggle obj = SKUIToggle.Get(uiId, itemId);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception ex)
		{
			// toluaL_exception reports the caught exception to Lua as an error, so a failing
			// helper call reaches the script as a Lua error.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetIsOn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int uiId = (int)LuaDLL.luaL_checknumber(L, 1);
			int itemId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool value = LuaDLL.luaL_checkboolean(L, 3);
			SKUIToggle.SetIsOn(uiId, itemId, value);
			// Setters return zero results, so Lua gets nothing back.
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsOn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int uiId = (int)LuaDLL.luaL_checknumber(L, 1);
			int itemId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = SKUIToggle.GetIsOn(uiId, itemId);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetActive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int uiId = (int)LuaDLL.luaL_checknumber(L, 1);
			int itemId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool active = LuaDLL.luaL_checkboolean(L, 3);
			SKUIToggle.SetActive(uiId, itemId, active);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInteractable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int uiId = (int)LuaDLL.luaL_checknumber(L, 1);
			int itemId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool active = LuaDLL.luaL_checkboolean(L, 3);
			SKUIToggle.SetInteractable(uiId, itemId, active);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInteractable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int uiId = (int)LuaDLL.luaL_checknumber(L, 1);
			int itemId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = SKUIToggle.GetInteractable(uiId, itemId);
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
