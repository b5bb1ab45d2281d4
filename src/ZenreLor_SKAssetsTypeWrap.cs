/*
 * Exposes the SKAssetsType enum to Lua through ToLua. Register names each member as a read-only
 * variable whose getter pushes that value, and adds IntToEnum to turn a Lua number into the enum.
 * It also installs a type check and a push hook on the generic traits, so other bindings use them
 * for this enum.
 */
using System;
using LuaInterface;

public class ZenreLor_SKAssetsTypeWrap
{
	public static void Register(LuaState L)
	{
		// The variables and IntToEnum must sit between BeginEnum and EndEnum to land in the enum's
		// Lua table; a null setter makes each name read-only.
		L.BeginEnum(typeof(ZenreLor.SKAssetsType));
		L.RegVar("_Assets_None_", get__Assets_None_, null);
		L.RegVar("_Assets_UI_", get__Assets_UI_, null);
		L.RegVar("_Assets_Scene_", get__Assets_Scene_, null);
		L.RegVar("_Assets_Model_", get__Assets_Model_, null);
		L.RegVar("_Assets_Texture_", get__Assets_Texture_, null);
		L.RegVar("_Assets_Music_", get__Assets_Music_, null);
		L.RegVar("_Assets_Scripts_", get__Assets_Scripts_, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic marshaling code checks and pushes this enum through these trait hooks.
		TypeTraits<ZenreLor.SKAssetsType>.Check = CheckType;
		StackTraits<ZenreLor.SKAssetsType>.Push = Push;
	}

	static void Push(IntPtr L, ZenreLor.SKAssetsType arg)
	{
		// ToLua's enum overload pushes the value as an enum rather than as a plain number.
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZenreLor.SKAssetsType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__Assets_None_(IntPtr L)
	{
		// Each getter pushes one value and returns 1, the number of results Lua receives.
		ToLua.Push(L, ZenreLor.SKAssetsType._Assets_None_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__Assets_UI_(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKAssetsType._Assets_UI_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__Assets_Scene_(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKAssetsType._Assets_Scene_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__Assets_Model_(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKAssetsType._Assets_Model_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__Assets_Texture_(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKAssetsType._Assets_Texture_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__Assets_Music_(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKAssetsType._Assets_Music_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__Assets_Scripts_(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKAssetsType._Assets_Scripts_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double from Lua is truncated toward zero, so 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# does not validate this cast, so an int matching no member still becomes an
		// SKAssetsType value.
		ZenreLor.SKAssetsType o = (ZenreLor.SKAssetsType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
