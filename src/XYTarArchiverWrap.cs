/*
 * Exposes XYTarArchiver to Lua through the tolua binding. Register declares the class with
 * ZenreLor.SKObject as its base and maps each Lua name to a static C function. Each function reads
 * its arguments from the Lua stack, checks their count and types, calls the matching instance
 * member and returns how many values it pushed. Any .NET exception becomes a Lua error through
 * toluaL_exception instead of crossing the native boundary. Register must run on a LuaState before
 * Lua code can call New or touch the callback fields.
 */
using System;
using LuaInterface;

public class XYTarArchiverWrap
{
	public static void Register(LuaState L)
	{
		// Every registration between BeginClass and EndClass goes into the XYTarArchiver class
		// table, so EndClass must come after the last one.
		L.BeginClass(typeof(XYTarArchiver), typeof(ZenreLor.SKObject), null);
		L.RegFunction("onRegister", new LuaCSFunction(onRegister));
		L.RegFunction("onUnregister", new LuaCSFunction(onUnregister));
		L.RegFunction("onUpdate", new LuaCSFunction(onUpdate));
		L.RegFunction("UnTarAsync", new LuaCSFunction(UnTarAsync));
		L.RegFunction("New", _CreateXYTarArchiver);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field is registered with a getter and a setter, so Lua reads and writes it like a
		// table field.
		L.RegVar("mProgressCallback", get_mProgressCallback, set_mProgressCallback);
		L.RegVar("mFinishCallback", get_mFinishCallback, set_mFinishCallback);
		L.RegVar("mFailCallback", get_mFailCallback, set_mFailCallback);
		// These entries build delegates from Lua functions so they can be assigned to the callback
		// fields. mFailCallback takes the FinishCallback kind.
		L.RegFunction("FinishCallback", XYTarArchiver_FinishCallback);
		L.RegFunction("ProgressCallback", XYTarArchiver_ProgressCallback);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled runtimes call this static method from native Lua
	/// code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateXYTarArchiver(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call is accepted. XYTarArchiver.New() pushes one object, while New(x)
			// raises a Lua error.
			if (count == 0)
			{
				XYTarArchiver obj = new XYTarArchiver();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: XYTarArchiver.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onRegister(IntPtr L)
	{
		try
		{
			// Slot 1 is the instance from a colon call and slot 2 is the string. CheckArgsCount
			// raises an error unless the total is exactly 2.
			ToLua.CheckArgsCount(L, 2);
			XYTarArchiver obj = (XYTarArchiver)ToLua.CheckObject<XYTarArchiver>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean o = obj.onRegister(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onUnregister(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYTarArchiver obj = (XYTarArchiver)ToLua.CheckObject<XYTarArchiver>(L, 1);
			obj.onUnregister();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			XYTarArchiver obj = (XYTarArchiver)ToLua.CheckObject<XYTarArchiver>(L, 1);
			// Lua numbers are doubles, and the cast narrows them to float, so any precision beyond
			// float is dropped.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.onUpdate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnTarAsync(IntPtr L)
	{
		try
		{
			// Called as obj:UnTarAsync(a, b). Both strings are passed through unchanged, and
			// nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 3);
			XYTarArchiver obj = (XYTarArchiver)ToLua.CheckObject<XYTarArchiver>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.UnTarAsync(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mProgressCallback(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. With a nil self, o is null, the cast yields null and
			// the field read throws, so the catch reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			XYTarArchiver obj = (XYTarArchiver)o;
			XYTarArchiver.ProgressCallback ret = obj.mProgressCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mProgressCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFinishCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYTarArchiver obj = (XYTarArchiver)o;
			XYTarArchiver.FinishCallback ret = obj.mFinishCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinishCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFailCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYTarArchiver obj = (XYTarArchiver)o;
			// mFailCallback is typed FinishCallback, so it is pushed as that delegate kind.
			XYTarArchiver.FinishCallback ret = obj.mFailCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFailCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mProgressCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYTarArchiver obj = (XYTarArchiver)o;
			// CheckDelegate converts the Lua value in slot 2 into a ProgressCallback and raises an
			// error if it can't.
			XYTarArchiver.ProgressCallback arg0 = (XYTarArchiver.ProgressCallback)ToLua.CheckDelegate<XYTarArchiver.ProgressCallback>(L, 2);
			obj.mProgressCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mProgressCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinishCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYTarArchiver obj = (XYTarArchiver)o;
			XYTarArchiver.FinishCallback arg0 = (XYTarArchiver.FinishCallback)ToLua.CheckDelegate<XYTarArchiver.FinishCallback>(L, 2);
			obj.mFinishCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinishCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFailCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYTarArchiver obj = (XYTarArchiver)o;
			XYTarArchiver.FinishCallback arg0 = (XYTarArchiver.FinishCallback)ToLua.CheckDelegate<XYTarArchiver.FinishCallback>(L, 2);
			obj.mFailCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFailCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int XYTarArchiver_FinishCallback(IntPtr L)
	{
		try
		{
			// With one argument, the function is bound alone. With two or more, slot 2 must be a
			// table, and it is bound as the self for the function.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<XYTarArchiver.FinishCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<XYTarArchiver.FinishCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Each branch pushes exactly one delegate, which is the single value returned.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int XYTarArchiver_ProgressCallback(IntPtr L)
	{
		try
		{
			// Same shape as the FinishCallback builder above, but it produces a ProgressCallback
			// delegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<XYTarArchiver.ProgressCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<XYTarArchiver.ProgressCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
