/*
 * Exposes SKThreadFunction to Lua with a one-delegate constructor, a call method that forwards
 * extra Lua arguments, a doneDelegate field, and a factory that builds SKThreadVoidDelegate values
 * from Lua functions. Lua code can build a delegate with the factory, pass it to New, and then
 * invoke call on the result. Like the other wrapper, each callback returns the number of values it
 * pushed and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using ZenreLor;

public class ZenreLor_SKThreadFunctionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SKThreadFunction), typeof(System.Object), null);
		L.RegFunction("call", new LuaCSFunction(ZenreLor_SKThreadFunctionWrap.call));
		L.RegFunction("New", new LuaCSFunction(ZenreLor_SKThreadFunctionWrap._CreateZenreLor_SKThreadFunction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("doneDelegate", new LuaCSFunction(ZenreLor_SKThreadFunctionWrap.get_doneDelegate), new LuaCSFunction(ZenreLor_SKThreadFunctionWrap.set_doneDelegate));
		// Registered as a function on the class table, so Lua calls
		// SKThreadFunction.SKThreadVoidDelegate(fn) to get a delegate for New or for the
		// doneDelegate setter.
		L.RegFunction("SKThreadVoidDelegate", new LuaCSFunction(ZenreLor_SKThreadFunction_SKThreadVoidDelegate));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZenreLor_SKThreadFunction(System.IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Exactly one argument is accepted; any other count reaches luaL_throw.
			if (count == 1)
			{
				// CheckDelegate requires argument 1 to be usable as an SKThreadVoidDelegate.
				SKThreadFunction.SKThreadVoidDelegate d = (SKThreadFunction.SKThreadVoidDelegate)ToLua.CheckDelegate<SKThreadFunction.SKThreadVoidDelegate>(L, 1);
				SKThreadFunction o = new SKThreadFunction(d);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKThreadFunction.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int call(System.IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			SKThreadFunction sKThreadFunction = (SKThreadFunction)ToLua.CheckObject<SKThreadFunction>(L, 1);
			// Everything after the object is forwarded. For example, f:call(1, "x") gives count 3,
			// so parms = {1, "x"}; a bare f:call() forwards a count of 0.
			System.Object[] parms = ToLua.ToParamsObject(L, 2, count - 1);
			sKThreadFunction.call(parms);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doneDelegate(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadFunction sKThreadFunction = (SKThreadFunction)obj;
			SKThreadFunction.SKThreadVoidDelegate o = sKThreadFunction.doneDelegate;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doneDelegate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doneDelegate(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadFunction sKThreadFunction = (SKThreadFunction)obj;
			SKThreadFunction.SKThreadVoidDelegate doneDelegate = (SKThreadFunction.SKThreadVoidDelegate)ToLua.CheckDelegate<SKThreadFunction.SKThreadVoidDelegate>(L, 2);
			sKThreadFunction.doneDelegate = doneDelegate;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doneDelegate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZenreLor_SKThreadFunction_SKThreadVoidDelegate(System.IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				// With only a function, the delegate wraps func alone. With a second argument,
				// that argument must be a Lua table, which is bound as self, as in
				// SKThreadVoidDelegate(obj.run, obj).
				System.Delegate d = DelegateTraits<SKThreadFunction.SKThreadVoidDelegate>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate d = DelegateTraits<SKThreadFunction.SKThreadVoidDelegate>.Create(func, self);
				ToLua.Push(L, d);
			}
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
