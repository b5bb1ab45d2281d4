/*
 * Exposes a Lua table named SKUITools whose functions forward to the static SKUITools helper:
 * fetching the UI camera, reparenting, component lookup, destroying children, setting layers and
 * binding triggers. Register must be called on the LuaState before scripts use the table. Most
 * callbacks require an exact argument count and validate each argument with a Check call.
 * FormatSetTrigger instead chooses among four helper overloads by argument count and types. Every
 * callback converts a thrown .NET exception into a Lua error and returns the number of values it
 * pushed.
 */
using System;
using LuaInterface;
using ZenreLor;
using UnityEngine;

public class ZenreLor_SKUIToolsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SKUITools");
		L.RegFunction("GetUICamera", new LuaCSFunction(ZenreLor_SKUIToolsWrap.GetUICamera));
		L.RegFunction("SetUIParent", new LuaCSFunction(ZenreLor_SKUIToolsWrap.SetUIParent));
		L.RegFunction("GetComponent", new LuaCSFunction(ZenreLor_SKUIToolsWrap.GetComponent));
		L.RegFunction("FormatSetTrigger", new LuaCSFunction(ZenreLor_SKUIToolsWrap.FormatSetTrigger));
		L.RegFunction("DestroyChildren", new LuaCSFunction(ZenreLor_SKUIToolsWrap.DestroyChildren));
		L.RegFunction("SetChildLayer", new LuaCSFunction(ZenreLor_SKUIToolsWrap.SetChildLayer));
		L.RegFunction("SetLayer", new LuaCSFunction(ZenreLor_SKUIToolsWrap.SetLayer));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUICamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Camera uicamera = SKUITools.GetUICamera();
			// PushSealed pushes the camera with Camera as its fixed type.
			ToLua.PushSealed<Camera>(L, uicamera);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUIParent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both arguments are type-checked here, so a wrong type raises a Lua error before
			// SetUIParent is called.
			GameObject gameObject = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 2);
			SKUITools.SetUIParent(gameObject, transform);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			// CheckMonoType reads a System.Type from the second Lua argument; the component lookup
			// itself is done by SKUITools.GetComponent.
			Type t = ToLua.CheckMonoType(L, 2);
			Component component = SKUITools.GetComponent(go, t);
			ToLua.Push(L, component);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FormatSetTrigger(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, which together with TypeChecker picks the
			// overload: (delegate, GameObject, "OnClick") takes the first branch, (2, GameObject,
			// "OnClick") the second.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3 && TypeChecker.CheckTypes<EventDelegateBase, GameObject, string>(L, 1))
			{
				// ToObject and lua_tonumber do no checking of their own and rely on CheckTypes
				// having matched every position.
				EventDelegateBase ui = (EventDelegateBase)ToLua.ToObject(L, 1);
				GameObject target = (GameObject)ToLua.ToObject(L, 2);
				string funcName = ToLua.ToString(L, 3);
				SKUITools.FormatSetTrigger(ui, target, funcName);
				result = 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, GameObject, string>(L, 1))
			{
				int type = (int)LuaDLL.lua_tonumber(L, 1);
				GameObject target = (GameObject)ToLua.ToObject(L, 2);
				string funcName = ToLua.ToString(L, 3);
				SKUITools.FormatSetTrigger(type, target, funcName);
				result = 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<EventDelegateBase, GameObject, string, string, int>(L, 1))
			{
				EventDelegateBase ui = (EventDelegateBase)ToLua.ToObject(L, 1);
				GameObject target = (GameObject)ToLua.ToObject(L, 2);
				string funcName = ToLua.ToString(L, 3);
				string param = ToLua.ToString(L, 4);
				int luaWindow = (int)LuaDLL.lua_tonumber(L, 5);
				SKUITools.FormatSetTrigger(ui, target, funcName, param, luaWindow);
				result = 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<int, GameObject, string, string, int>(L, 1))
			{
				int type = (int)LuaDLL.lua_tonumber(L, 1);
				GameObject target = (GameObject)ToLua.ToObject(L, 2);
				string funcName = ToLua.ToString(L, 3);
				string param = ToLua.ToString(L, 4);
				int luaWindow = (int)LuaDLL.lua_tonumber(L, 5);
				SKUITools.FormatSetTrigger(type, target, funcName, param, luaWindow);
				result = 0;
			}
			else
			{
				// Any other count, such as four, or a mix of types that matches no branch, ends
				// here with a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUITools.FormatSetTrigger");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyChildren(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// A missing or non-Transform argument fails here, before SKUITools.DestroyChildren
			// runs.
			Transform trans = (Transform)ToLua.CheckObject<Transform>(L, 1);
			SKUITools.DestroyChildren(trans);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChildLayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Transform trans = (Transform)ToLua.CheckObject<Transform>(L, 1);
			// The layer is truncated to an int; SetLayer below reads the same layer argument but
			// targets a GameObject instead of a Transform.
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUITools.SetChildLayer(trans, layer);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUITools.SetLayer(go, layer);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
}
