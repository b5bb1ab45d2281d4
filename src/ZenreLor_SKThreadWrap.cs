/*
 * Exposes the SKThread type to Lua through ToLua. Register binds the class, and each callback
 * reads its arguments from the Lua stack, calls the matching C# member and pushes any result back.
 * Exceptions are turned into Lua errors by toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ZenreLor_SKThreadWrap
{
	public ZenreLor_SKThreadWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Passing SKObject as the base lets the Lua class inherit that type's registered members.
		L.BeginClass(typeof(ZenreLor.SKThread), typeof(ZenreLor.SKObject), null);
		L.RegFunction("startThread", startThread);
		L.RegFunction("sStartThread", sStartThread);
		L.RegFunction("onUpdate", onUpdate);
		L.RegFunction("New", _CreateZenreLor_SKThread);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method under AOT compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZenreLor_SKThread(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; any arguments raise a Lua error.
			if (count == 0)
			{
				ZenreLor.SKThread obj = new ZenreLor.SKThread();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKThread.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int startThread(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			ZenreLor.SKThread obj = (ZenreLor.SKThread)ToLua.CheckObject<ZenreLor.SKThread>(L, 1);
			ZenreLor.SKThreadFunction arg0 = (ZenreLor.SKThreadFunction)ToLua.CheckObject<ZenreLor.SKThreadFunction>(L, 2);
			ZenreLor.SKThreadDoneFunction arg1 = (ZenreLor.SKThreadDoneFunction)ToLua.CheckObject<ZenreLor.SKThreadDoneFunction>(L, 3);
			// Arguments after the third form the params array: with five on the stack, count - 3 =
			// 2 values from positions 4 and 5; with exactly three, the array is empty.
			object[] arg2 = ToLua.ToParamsObject(L, 4, count - 3);
			ZenreLor.SKThreadData o = obj.startThread(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sStartThread(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			ZenreLor.SKThreadFunction arg0 = (ZenreLor.SKThreadFunction)ToLua.CheckObject<ZenreLor.SKThreadFunction>(L, 1);
			ZenreLor.SKThreadDoneFunction arg1 = (ZenreLor.SKThreadDoneFunction)ToLua.CheckObject<ZenreLor.SKThreadDoneFunction>(L, 2);
			// The static call has no self argument, so extra arguments start at position 3.
			object[] arg2 = ToLua.ToParamsObject(L, 3, count - 2);
			ZenreLor.SKThreadData o = ZenreLor.SKThread.sStartThread(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onUpdate(IntPtr L)
	{
		try
		{
			// Exactly self and two numbers are required; each double is narrowed to float, and
			// nothing is pushed, so it returns 0.
			ToLua.CheckArgsCount(L, 3);
			ZenreLor.SKThread obj = (ZenreLor.SKThread)ToLua.CheckObject<ZenreLor.SKThread>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.onUpdate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
