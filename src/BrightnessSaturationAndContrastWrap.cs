/*
 * Exposes BrightnessSaturationAndContrast to Lua through the tolua binding. Register builds the
 * class table and maps each Lua name to one static callback. Lua then calls those callbacks with
 * the target object at stack index 1 and any new value at index 2. Each callback reads or writes
 * one member, pushes any result, and returns how many values it left on the Lua stack. Exceptions
 * are caught and turned into Lua errors instead of escaping into native code; this includes a nil
 * target, which throws when its member is read.
 */
using System;

using LuaInterface;

public class BrightnessSaturationAndContrastWrap
{
	public BrightnessSaturationAndContrastWrap()
	{
	}

	/// <summary>
	/// Every call between BeginClass and EndClass attaches to this class. Naming PostEffectsBase as
	/// the base lets Lua look up inherited members there.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BrightnessSaturationAndContrast), typeof(PostEffectsBase), null);
		L.RegFunction("__eq", BrightnessSaturationAndContrastWrap.op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("_briSatConMaterial", BrightnessSaturationAndContrastWrap.get__briSatConMaterial, BrightnessSaturationAndContrastWrap.set__briSatConMaterial);
		L.RegVar("Brightness", BrightnessSaturationAndContrastWrap.get_Brightness, BrightnessSaturationAndContrastWrap.set_Brightness);
		L.RegVar("Saturation", BrightnessSaturationAndContrastWrap.get_Saturation, BrightnessSaturationAndContrastWrap.set_Saturation);
		L.RegVar("Contrast", BrightnessSaturationAndContrastWrap.get_Contrast, BrightnessSaturationAndContrastWrap.set_Contrast);
		// Passing null as the setter makes Material read-only from Lua, unlike the four entries
		// above it.
		L.RegVar("Material", BrightnessSaturationAndContrastWrap.get_Material, null);
		L.EndClass();
	}

	/// <summary>
	/// Backs the Lua == metamethod. The comparison goes through UnityEngine.Object's overloaded
	/// operator, so Unity's equality rules apply, including its handling of destroyed objects. An
	/// argument that is not a UnityEngine.Object fails the cast and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so one result is reported to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Shows the getter pattern shared by the callbacks below. Index 1 holds the instance and is
	/// read without a type check. A value of the wrong type throws at the cast, and a nil value
	/// throws when its member is read. obj is declared outside the try so the error handler
	/// receives it along with the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__briSatConMaterial(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			UnityEngine.Material material = brightnessSaturationAndContrast._briSatConMaterial;
			ToLua.Push(L, material);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index _briSatConMaterial on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Brightness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			float o = brightnessSaturationAndContrast.Brightness;
			// Lua numbers are doubles, so the float widens without loss; for example, 1.2f is
			// pushed as 1.2000000476837158.
			LuaDLL.lua_pushnumber(L, (double)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Brightness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Saturation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			float o = brightnessSaturationAndContrast.Saturation;
			LuaDLL.lua_pushnumber(L, (double)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Saturation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Contrast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			float o = brightnessSaturationAndContrast.Contrast;
			LuaDLL.lua_pushnumber(L, (double)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Contrast on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Material(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			UnityEngine.Material material = brightnessSaturationAndContrast.Material;
			ToLua.Push(L, material);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Material on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Shows the setter pattern shared below. Index 2 carries the new value and is checked before
	/// assignment. Zero is returned because a Lua assignment yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__briSatConMaterial(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			// CheckObject raises an error when the value is not a Material, so the field keeps its
			// old value in that case.
			UnityEngine.Material briSatConMaterial = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			brightnessSaturationAndContrast._briSatConMaterial = briSatConMaterial;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index _briSatConMaterial on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Brightness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			// luaL_checknumber raises an error for a value Lua cannot convert to a number. The
			// double is then narrowed to float, so 0.1 is stored as 0.100000001.
			float brightness = (float)LuaDLL.luaL_checknumber(L, 2);
			brightnessSaturationAndContrast.Brightness = brightness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Brightness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Saturation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			float saturation = (float)LuaDLL.luaL_checknumber(L, 2);
			brightnessSaturationAndContrast.Saturation = saturation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Saturation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Contrast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BrightnessSaturationAndContrast brightnessSaturationAndContrast = (BrightnessSaturationAndContrast)obj;
			float contrast = (float)LuaDLL.luaL_checknumber(L, 2);
			brightnessSaturationAndContrast.Contrast = contrast;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Contrast on a nil value");
		}
		return result;
	}
}
