/*
 * Exposes the C# SKThreadData class to Lua through the ToLua binding layer. Register builds the
 * class table, whose constructor, start, isAlive and quit methods and getter/setter pairs for five
 * fields each point at a static callback below. Every callback reads its arguments from the Lua
 * stack at L, calls into the C# object, pushes any result and returns how many values it pushed.
 * Exceptions inside a callback are caught and handed to toluaL_exception, which turns them into
 * Lua errors, so none propagates out of the callback.
 */
using System;
using LuaInterface;
using ZenreLor;

public class ZenreLor_SKThreadDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table with System.Object as its base, and every RegFunction
		// and RegVar call adds to that table until EndClass closes it, so each registration has to
		// sit between these two calls.
		L.BeginClass(typeof(SKThreadData), typeof(System.Object), null);
		L.RegFunction("start", new LuaCSFunction(ZenreLor_SKThreadDataWrap.start));
		L.RegFunction("isAlive", new LuaCSFunction(ZenreLor_SKThreadDataWrap.isAlive));
		L.RegFunction("quit", new LuaCSFunction(ZenreLor_SKThreadDataWrap.quit));
		L.RegFunction("New", new LuaCSFunction(ZenreLor_SKThreadDataWrap._CreateZenreLor_SKThreadData));
		// __tostring is routed to the shared ToLua.op_ToString helper instead of a callback in
		// this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua reads and assigns the field with plain
		// indexing: for example, data.isDone = true runs set_isDone.
		L.RegVar("isDone", new LuaCSFunction(ZenreLor_SKThreadDataWrap.get_isDone), new LuaCSFunction(ZenreLor_SKThreadDataWrap.set_isDone));
		L.RegVar("thread", new LuaCSFunction(ZenreLor_SKThreadDataWrap.get_thread), new LuaCSFunction(ZenreLor_SKThreadDataWrap.set_thread));
		L.RegVar("process", new LuaCSFunction(ZenreLor_SKThreadDataWrap.get_process), new LuaCSFunction(ZenreLor_SKThreadDataWrap.set_process));
		L.RegVar("doneFunction", new LuaCSFunction(ZenreLor_SKThreadDataWrap.get_doneFunction), new LuaCSFunction(ZenreLor_SKThreadDataWrap.set_doneFunction));
		L.RegVar("callFunction", new LuaCSFunction(ZenreLor_SKThreadDataWrap.get_callFunction), new LuaCSFunction(ZenreLor_SKThreadDataWrap.set_callFunction));
		L.EndClass();
	}

	/// <summary>
	/// Bound to New. The Lua stack holds the call function at position 1, the done function at 2
	/// and any extra arguments from 3 onward.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZenreLor_SKThreadData(System.IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Both checks must pass before anything is converted. For example, New(f, d, 5, "a")
			// gives count 4, so positions 3 and 4 are checked and become args = {5, "a"}.
			bool routinesMatch = TypeChecker.CheckTypes<SKThreadFunction, SKThreadDoneFunction>(L, 1);
			bool argsMatch = TypeChecker.CheckParamsType<object>(L, 3, count - 2);
			if (routinesMatch && argsMatch)
			{
				SKThreadFunction callFunction = (SKThreadFunction)ToLua.ToObject(L, 1);
				SKThreadDoneFunction doneFunction = (SKThreadDoneFunction)ToLua.ToObject(L, 2);
				System.Object[] args = ToLua.ToParamsObject(L, 3, count - 2);
				SKThreadData o = new SKThreadData(callFunction, doneFunction, args);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// When the types do not match, luaL_throw raises a Lua error with this text and
				// nothing is constructed.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKThreadData.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception, including one thrown by the SKThreadData constructor, becomes a
			// Lua error here.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int start(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the object itself is accepted, as in a colon call such as data:start(). Any
			// other argument count fails the check and lands in the catch.
			ToLua.CheckArgsCount(L, 1);
			SKThreadData sKThreadData = (SKThreadData)ToLua.CheckObject<SKThreadData>(L, 1);
			sKThreadData.start();
			// Nothing is pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isAlive(System.IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SKThreadData sKThreadData = (SKThreadData)ToLua.CheckObject<SKThreadData>(L, 1);
			bool o = sKThreadData.isAlive();
			// The single boolean pushed is what the Lua call returns, hence a result of 1.
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int quit(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes the same single-argument form as start and also returns no values.
			ToLua.CheckArgsCount(L, 1);
			SKThreadData sKThreadData = (SKThreadData)ToLua.CheckObject<SKThreadData>(L, 1);
			sKThreadData.quit();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDone(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception along with
		// a message naming the field.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// ToObject does not check the type. A nil argument makes the member access below throw
			// NullReferenceException, and a wrong type makes this cast throw InvalidCastException;
			// the catch handles both.
			SKThreadData sKThreadData = (SKThreadData)obj;
			bool value = sKThreadData.isDone;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDone on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_thread(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			System.Threading.Thread value = sKThreadData.thread;
			// Thread values go through PushSealed rather than PushObject.
			ToLua.PushSealed<System.Threading.Thread>(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index thread on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_process(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			float value = sKThreadData.process;
			// Lua numbers are doubles, so the float is widened, which is exact.
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index process on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doneFunction(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			SKThreadDoneFunction o = sKThreadData.doneFunction;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doneFunction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_callFunction(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			SKThreadFunction o = sKThreadData.callFunction;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index callFunction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDone(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			// luaL_checkboolean rejects a non-boolean second argument before the field is touched.
			bool isDone = LuaDLL.luaL_checkboolean(L, 2);
			sKThreadData.isDone = isDone;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDone on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_thread(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			// The value in argument 2 is checked against the Thread type before it is assigned.
			System.Threading.Thread thread = (System.Threading.Thread)ToLua.CheckObject(L, 2, typeof(System.Threading.Thread));
			sKThreadData.thread = thread;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index thread on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_process(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			// Narrowing to float rounds the value. For example, 0.1 is stored as about
			// 0.100000001, so get_process does not return exactly 0.1.
			float process = (float)LuaDLL.luaL_checknumber(L, 2);
			sKThreadData.process = process;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index process on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doneFunction(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			// The value in argument 2 is checked as an SKThreadDoneFunction before it is assigned.
			SKThreadDoneFunction doneFunction = (SKThreadDoneFunction)ToLua.CheckObject<SKThreadDoneFunction>(L, 2);
			sKThreadData.doneFunction = doneFunction;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doneFunction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_callFunction(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKThreadData sKThreadData = (SKThreadData)obj;
			// The value in argument 2 is checked as an SKThreadFunction before it is assigned.
			SKThreadFunction callFunction = (SKThreadFunction)ToLua.CheckObject<SKThreadFunction>(L, 2);
			sKThreadData.callFunction = callFunction;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index callFunction on a nil value");
		}
		return result;
	}
}
