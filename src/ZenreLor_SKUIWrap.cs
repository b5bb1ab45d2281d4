/*
 * Register installs the SKUI class table in a LuaState, and Lua then calls the private entry
 * points through that table. Several names are overloaded in Lua, so link, attachScript,
 * SetInputEnable and AddUIElement pick an SKUI overload from the argument count and, where counts
 * collide, from TypeChecker tests run in a fixed order. Numeric arguments arrive as Lua numbers
 * and are cast to int, which truncates toward zero, so 2.9 becomes 2 and -2.5 becomes -2. Any
 * exception thrown inside an entry point is caught there and turned into a Lua error, so no .NET
 * exception crosses back into native Lua code.
 */
using System;
using LuaInterface;
using ZenreLor;
using UnityEngine;

/// <summary>
/// Exposes ZenreLor.SKUI to Lua through ToLua. Every entry point reads its arguments off the Lua
/// stack, calls SKUI, and returns how many values it pushed back, so a method that pushes nothing
/// returns 0.
/// </summary>
public class ZenreLor_SKUIWrap
{
	/// <summary>
	/// Must run while the LuaState is being bound, before any Lua script touches SKUI. Each
	/// RegFunction name is the key Lua sees, so renaming a string here changes the script-side API
	/// even though the C# method keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing EventDelegateBase as the base type lets ToLua fall back to that class's bindings
		// for members not registered below; every registration up to EndClass lands in this class
		// table.
		L.BeginClass(typeof(SKUI), typeof(EventDelegateBase), null);
		L.RegFunction("link", new LuaCSFunction(ZenreLor_SKUIWrap.link));
		L.RegFunction("GetUI", new LuaCSFunction(ZenreLor_SKUIWrap.GetUI));
		L.RegFunction("SetUIVisible", new LuaCSFunction(ZenreLor_SKUIWrap.SetUIVisible));
		L.RegFunction("CacheAssetBundle", new LuaCSFunction(ZenreLor_SKUIWrap.CacheAssetBundle));
		L.RegFunction("ClearAssetBundle", new LuaCSFunction(ZenreLor_SKUIWrap.ClearAssetBundle));
		L.RegFunction("ClearAllAssetBundle", new LuaCSFunction(ZenreLor_SKUIWrap.ClearAllAssetBundle));
		L.RegFunction("Copy", new LuaCSFunction(ZenreLor_SKUIWrap.Copy));
		L.RegFunction("CopyChild", new LuaCSFunction(ZenreLor_SKUIWrap.CopyChild));
		L.RegFunction("SetInputEnable", new LuaCSFunction(ZenreLor_SKUIWrap.SetInputEnable));
		L.RegFunction("attachScript", new LuaCSFunction(ZenreLor_SKUIWrap.attachScript));
		L.RegFunction("SetLayerAndOrder", new LuaCSFunction(ZenreLor_SKUIWrap.SetLayerAndOrder));
		L.RegFunction("SetLayerNameAndOrder", new LuaCSFunction(ZenreLor_SKUIWrap.SetLayerNameAndOrder));
		L.RegFunction("SetUILayerNameAndOrder", new LuaCSFunction(ZenreLor_SKUIWrap.SetUILayerNameAndOrder));
		L.RegFunction("SetUIInputEnable", new LuaCSFunction(ZenreLor_SKUIWrap.SetUIInputEnable));
		L.RegFunction("SetReplaceMaterial", new LuaCSFunction(ZenreLor_SKUIWrap.SetReplaceMaterial));
		L.RegFunction("AnimationEventCallback", new LuaCSFunction(ZenreLor_SKUIWrap.AnimationEventCallback));
		L.RegFunction("GetUIElementArrayByType", new LuaCSFunction(ZenreLor_SKUIWrap.GetUIElementArrayByType));
		L.RegFunction("GetUIElementById", new LuaCSFunction(ZenreLor_SKUIWrap.GetUIElementById));
		L.RegFunction("AddUIElement", new LuaCSFunction(ZenreLor_SKUIWrap.AddUIElement));
		L.RegFunction("SetCallNameForCell", new LuaCSFunction(ZenreLor_SKUIWrap.SetCallNameForCell));
		L.RegFunction("SetSoundIdForCell", new LuaCSFunction(ZenreLor_SKUIWrap.SetSoundIdForCell));
		L.RegFunction("AddTransform", new LuaCSFunction(ZenreLor_SKUIWrap.AddTransform));
		L.RegFunction("AddText", new LuaCSFunction(ZenreLor_SKUIWrap.AddText));
		L.RegFunction("AddButton", new LuaCSFunction(ZenreLor_SKUIWrap.AddButton));
		// Lua's == on two SKUI userdata is routed to op_Equality below, so the comparison follows
		// UnityEngine.Object equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(ZenreLor_SKUIWrap.op_Equality));
		// ToLua's shared op_ToString handles conversion to text, so no SKUI-specific string method
		// is bound.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// ARRAY_INCREASE_LENGTH reaches Lua as a read-only number, copied from SKUI's constant.
		L.RegConstant("ARRAY_INCREASE_LENGTH", SKUI.ARRAY_INCREASE_LENGTH);
		// The setter slot is null, so id is read-only from Lua and only get_id is wired.
		L.RegVar("id", new LuaCSFunction(ZenreLor_SKUIWrap.get_id), null);
		// Closes the class opened by BeginClass; the two calls must stay paired or later
		// registrations go into the wrong table.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time builds need for Lua to invoke it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int link(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With two arguments isAuto defaults to true, so link(go, t) behaves like link(go, t,
			// true); the three-argument form reads the flag explicitly.
			if (count == 2)
			{
				GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				LuaTable targetTable = ToLua.CheckLuaTable(L, 2);
				SKBehaviour o = SKUI.link(obj, targetTable, true);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 3)
			{
				GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				LuaTable targetTable = ToLua.CheckLuaTable(L, 2);
				bool isAuto = LuaDLL.luaL_checkboolean(L, 3);
				SKBehaviour o = SKUI.link(obj, targetTable, isAuto);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				// Any other count, such as 1 or 4 arguments, raises a Lua error instead of calling
				// SKUI.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUI.link");
			}
		}
		catch (Exception e)
		{
			// Conversion failures from the Check calls and exceptions from SKUI.link both end here
			// and are raised as a Lua error.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUI(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The id is truncated to int before lookup, so GetUI(3.9) asks SKUI for id 3.
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			SKUI o = SKUI.GetUI(id);
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUIVisible(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			bool visible = LuaDLL.luaL_checkboolean(L, 2);
			SKUI.SetUIVisible(id, visible);
			// Nothing is pushed, so the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CacheAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssetBundle bundle = (AssetBundle)ToLua.CheckObject(L, 1, typeof(AssetBundle));
			// The int that SKUI returns goes back to Lua as an integer.
			int o = SKUI.CacheAssetBundle(bundle);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			SKUI.ClearAssetBundle(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			// Exactly zero arguments are accepted; calling it with any argument raises a Lua error
			// before SKUI is touched.
			ToLua.CheckArgsCount(L, 0);
			SKUI.ClearAllAssetBundle();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Copy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			// Returns the int from SKUI.Copy to Lua as an integer.
			int o = SKUI.Copy(id);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyChild(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			// The second argument must be a Lua number despite its local name, since it goes
			// through luaL_checknumber and is truncated to int.
			int name = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = SKUI.CopyChild(id, name);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInputEnable(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The int check runs first, so a numeric first argument takes the static
			// SKUI.SetInputEnable(id, flag) path. Because both types are already verified, the
			// non-raising lua_to calls that follow are enough.
			if (count == 2 && TypeChecker.CheckTypes<int, bool>(L, 1))
			{
				int id = (int)LuaDLL.lua_tonumber(L, 1);
				bool isEnable = LuaDLL.lua_toboolean(L, 2);
				SKUI.SetInputEnable(id, isEnable);
				result = 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<SKUI, bool>(L, 1))
			{
				SKUI obj = (SKUI)ToLua.ToObject(L, 1);
				bool isEnable = LuaDLL.lua_toboolean(L, 2);
				obj.SetInputEnable(isEnable);
				result = 0;
			}
			else
			{
				// Reached for any count other than 2, or when the first argument is neither a
				// number nor a SKUI.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUI.SetInputEnable");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int attachScript(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same count rule as link: the two-argument form passes true for isAuto, the
			// three-argument form reads it from the stack.
			if (count == 2)
			{
				SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
				LuaTable targetTable = ToLua.CheckLuaTable(L, 2);
				obj.attachScript(targetTable, true);
				result = 0;
			}
			else if (count == 3)
			{
				SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
				LuaTable targetTable = ToLua.CheckLuaTable(L, 2);
				bool isAuto = LuaDLL.luaL_checkboolean(L, 3);
				obj.attachScript(targetTable, isAuto);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUI.attachScript");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayerAndOrder(IntPtr L)
	{
		int result;
		try
		{
			// The count of 3 includes the SKUI instance itself, so Lua calls this as
			// ui:SetLayerAndOrder(depth, order).
			ToLua.CheckArgsCount(L, 3);
			SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
			int layerDepth = (int)LuaDLL.luaL_checknumber(L, 2);
			int layerOrder = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetLayerAndOrder(layerDepth, layerOrder);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayerNameAndOrder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
			// CheckString raises a Lua error when argument 2 is not convertible to a string,
			// before SetLayerNameAndOrder is called.
			string layerName = ToLua.CheckString(L, 2);
			int layerOrder = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetLayerNameAndOrder(layerName, layerOrder);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUILayerNameAndOrder(IntPtr L)
	{
		int result;
		try
		{
			// Static form keyed by a numeric UI id instead of an instance; all three arguments are
			// checked before SKUI is called.
			ToLua.CheckArgsCount(L, 3);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			string layerName = ToLua.CheckString(L, 2);
			int layerOrder = (int)LuaDLL.luaL_checknumber(L, 3);
			SKUI.SetUILayerNameAndOrder(id, layerName, layerOrder);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUIInputEnable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			bool inputEnable = LuaDLL.luaL_checkboolean(L, 2);
			SKUI.SetUIInputEnable(id, inputEnable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetReplaceMaterial(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			string materialPath = ToLua.CheckString(L, 2);
			// The third argument must be a Lua boolean; luaL_checkboolean raises for other types.
			bool individual = LuaDLL.luaL_checkboolean(L, 3);
			SKUI.SetReplaceMaterial(id, materialPath, individual);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AnimationEventCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
			// The event must arrive as a wrapped AnimationEvent object; other values fail in
			// CheckObject and surface as a Lua error.
			AnimationEvent animEvent = (AnimationEvent)ToLua.CheckObject(L, 2, typeof(AnimationEvent));
			obj.AnimationEventCallback(animEvent);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIElementArrayByType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
			// The element type is fetched with CheckObject against SKUIElementType, so the Lua
			// value must be one ToLua converts to that type.
			SKUIElementType type = (SKUIElementType)ToLua.CheckObject(L, 2, typeof(SKUIElementType));
			Component[] o = obj.GetUIElementArrayByType(type);
			// The whole Component array is pushed as a single Lua value.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIElementById(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments: the instance, an element type and a numeric id truncated to int.
			ToLua.CheckArgsCount(L, 3);
			SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
			SKUIElementType type = (SKUIElementType)ToLua.CheckObject(L, 2, typeof(SKUIElementType));
			int id = (int)LuaDLL.luaL_checknumber(L, 3);
			Component o = obj.GetUIElementById(type, id);
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddUIElement(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Three-argument calls are matched in order. A number, a string and an element type
			// select the static path-based overload, for example (5, "a/b", type).
			if (count == 3 && TypeChecker.CheckTypes<int, string, SKUIElementType>(L, 1))
			{
				int parentId = (int)LuaDLL.lua_tonumber(L, 1);
				string path = ToLua.ToString(L, 2);
				SKUIElementType type = (SKUIElementType)ToLua.ToObject(L, 3);
				int o = SKUI.AddUIElement(parentId, path, type);
				LuaDLL.lua_pushinteger(L, o);
				result = 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, Component, string>(L, 1))
			{
				int parentId = (int)LuaDLL.lua_tonumber(L, 1);
				Component comp = (Component)ToLua.ToObject(L, 2);
				string typeName = ToLua.ToString(L, 3);
				int o = SKUI.AddUIElement(parentId, comp, typeName);
				LuaDLL.lua_pushinteger(L, o);
				result = 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<SKUI, string, SKUIElementType>(L, 1))
			{
				SKUI obj = (SKUI)ToLua.ToObject(L, 1);
				string path = ToLua.ToString(L, 2);
				SKUIElementType type = (SKUIElementType)ToLua.ToObject(L, 3);
				int o = obj.AddUIElement(path, type);
				LuaDLL.lua_pushinteger(L, o);
				result = 1;
			}
			else if (count == 4)
			{
				int parentId = (int)LuaDLL.luaL_checknumber(L, 1);
				int cellId = (int)LuaDLL.luaL_checknumber(L, 2);
				string path = ToLua.CheckString(L, 3);
				string typeName = ToLua.CheckString(L, 4);
				int o = SKUI.AddUIElement(parentId, cellId, path, typeName);
				LuaDLL.lua_pushinteger(L, o);
				result = 1;
			}
			else
			{
				// Three arguments that match none of the three type patterns, or any count other
				// than 3 or 4, end here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUI.AddUIElement");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCallNameForCell(IntPtr L)
	{
		int result;
		try
		{
			// The count of 4 includes the instance; the cell id, element type and call name are
			// all checked before SetCallNameForCell runs.
			ToLua.CheckArgsCount(L, 4);
			SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
			int cellId = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUIElementType type = (SKUIElementType)ToLua.CheckObject(L, 3, typeof(SKUIElementType));
			string callName = ToLua.CheckString(L, 4);
			obj.SetCallNameForCell(cellId, type, callName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSoundIdForCell(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as SetCallNameForCell, but the fourth argument is a numeric sound id
			// truncated to int.
			ToLua.CheckArgsCount(L, 4);
			SKUI obj = (SKUI)ToLua.CheckObject<SKUI>(L, 1);
			int cellId = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUIElementType type = (SKUIElementType)ToLua.CheckObject(L, 3, typeof(SKUIElementType));
			int soundId = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.SetSoundIdForCell(cellId, type, soundId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTransform(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// AddTransform, AddText and AddButton share one shape: a numeric cell id and a path
			// string, with the int result from SKUI pushed back.
			int cellId = (int)LuaDLL.luaL_checknumber(L, 1);
			string path = ToLua.CheckString(L, 2);
			int o = SKUI.AddTransform(cellId, path);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddText(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int cellId = (int)LuaDLL.luaL_checknumber(L, 1);
			string path = ToLua.CheckString(L, 2);
			int o = SKUI.AddText(cellId, path);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddButton(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int cellId = (int)LuaDLL.luaL_checknumber(L, 1);
			string path = ToLua.CheckString(L, 2);
			int o = SKUI.AddButton(cellId, path);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type, so a value that is not a UnityEngine.Object fails
			// in the cast and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which treats a destroyed Unity object as
			// equal to null, so a destroyed SKUI and a live one compare unequal.
			bool b = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// obj is declared outside the try so the catch can hand the object that failed to
		// toluaL_exception together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// When the value at index 1 is not a SKUI, the cast throws and the catch turns it into
			// a Lua error.
			SKUI ui = (SKUI)obj;
			int id = ui.id;
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}
}
