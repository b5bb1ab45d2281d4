/*
 * Exposes SKZipFileArchiver to Lua scripts through the tolua binding layer, so Lua can create
 * archivers, call their methods, read and write their size and callback fields, and build callback
 * delegates from Lua functions. Register must run once against a LuaState before Lua can use the
 * class. Each callback takes its arguments from the Lua stack with self at index 1, forwards them
 * to the C# object, pushes any return value and returns how many values it pushed. Every callback
 * catches C# exceptions and turns them into Lua errors so they do not escape across the native
 * boundary.
 */
using System;
using LuaInterface;
using ZenreLor;

public class ZenreLor_SKZipFileArchiverWrap
{
	public ZenreLor_SKZipFileArchiverWrap()
	{
	}

	/// <summary>
	/// Binds each Lua-visible name to its static callback between BeginClass and EndClass, which
	/// must stay paired around all RegFunction and RegVar calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares SKObject as the base class, so members registered for SKObject remain reachable
		// from Lua on an archiver.
		L.BeginClass(typeof(SKZipFileArchiver), typeof(SKObject), null);
		L.RegFunction("init", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.init));
		L.RegFunction("release", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.release));
		L.RegFunction("findFile", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.findFile));
		L.RegFunction("asyncCopyTo", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.asyncCopyTo));
		L.RegFunction("onUnregister", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.onUnregister));
		L.RegFunction("onUpdate", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.onUpdate));
		// Lua code calls SKZipFileArchiver.New() to construct an instance, which is routed to the
		// creator below.
		L.RegFunction("New", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap._CreateZenreLor_SKZipFileArchiver));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter so that Lua field reads and assignments on
		// totalFileSize and the three callback fields go through the accessors below.
		L.RegVar("totalFileSize", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.get_totalFileSize), new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.set_totalFileSize));
		L.RegVar("mProgressCallback", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.get_mProgressCallback), new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.set_mProgressCallback));
		L.RegVar("mFinishCallback", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.get_mFinishCallback), new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.set_mFinishCallback));
		L.RegVar("mFailCallback", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.get_mFailCallback), new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.set_mFailCallback));
		// These entries are delegate factories: they turn a Lua function into a FinishCallback or
		// ProgressCallback that can then be assigned to a callback field.
		L.RegFunction("FinishCallback", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.ZenreLor_SKZipFileArchiver_FinishCallback));
		L.RegFunction("ProgressCallback", new LuaCSFunction(ZenreLor_SKZipFileArchiverWrap.ZenreLor_SKZipFileArchiver_ProgressCallback));
		L.EndClass();
	}

	/// <summary>
	/// Only a call with no arguments succeeds: a zero stack count creates and pushes one new
	/// archiver, and any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZenreLor_SKZipFileArchiver(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				SKZipFileArchiver o = new SKZipFileArchiver();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKZipFileArchiver.New");
			}
		}
		catch (Exception e)
		{
			// Any exception becomes a Lua error instead of unwinding through native Lua code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Overload dispatch by stack size, with self counted: a Lua call a:init("d") gives count 2 and
	/// passes empty strings for the index file name and the output path, count 3 supplies the index
	/// name, and count 4 supplies all three.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int init(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
				string dataPath = ToLua.CheckString(L, 2);
				sKZipFileArchiver.init(dataPath, string.Empty, string.Empty);
				result = 0;
			}
			else if (count == 3)
			{
				SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
				string dataPath = ToLua.CheckString(L, 2);
				string indexFileName = ToLua.CheckString(L, 3);
				sKZipFileArchiver.init(dataPath, indexFileName, string.Empty);
				result = 0;
			}
			else if (count == 4)
			{
				SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
				string dataPath = ToLua.CheckString(L, 2);
				string indexFileName = ToLua.CheckString(L, 3);
				string outPath = ToLua.CheckString(L, 4);
				sKZipFileArchiver.init(dataPath, indexFileName, outPath);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKZipFileArchiver.init");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self alone; CheckArgsCount raises a Lua error on any other argument count before
	/// release is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int release(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
			sKZipFileArchiver.release();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Looks up a file by name and pushes the resulting SKZipFile, giving Lua one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
			string name = ToLua.CheckString(L, 2);
			SKZipFileArchiver.SKZipFile o = sKZipFileArchiver.findFile(name);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Starts the copy to outPath and hands the returned SKThreadData back to Lua, so the script
	/// keeps a handle to the operation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int asyncCopyTo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
			string outPath = ToLua.CheckString(L, 2);
			SKThreadData o = sKZipFileArchiver.asyncCopyTo(outPath);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self alone and forwards to the object's onUnregister.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onUnregister(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
			sKZipFileArchiver.onUnregister();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires exactly self plus two numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)ToLua.CheckObject<SKZipFileArchiver>(L, 1);
			// Lua numbers arrive as doubles and are narrowed to float here, so precision beyond
			// float range is lost.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			float slice = (float)LuaDLL.luaL_checknumber(L, 3);
			sKZipFileArchiver.onUpdate(time, slice);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The getters and setters share one pattern: obj is declared before the try so the catch can
	/// pass it to toluaL_exception together with a nil-index message naming the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalFileSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject is used here rather than CheckObject, so the type is checked by the cast on
			// the next line, and a failed cast lands in the catch.
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			long o = sKZipFileArchiver.totalFileSize;
			// The value is pushed with the int64 routine instead of a plain number push, matching
			// the long field type.
			LuaDLL.tolua_pushint64(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalFileSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mProgressCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			SKZipFileArchiver.ProgressCallback o = sKZipFileArchiver.mProgressCallback;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mProgressCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFinishCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			SKZipFileArchiver.FinishCallback o = sKZipFileArchiver.mFinishCallback;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFinishCallback on a nil value");
		}
		return result;
	}

	/// <summary>
	/// mFailCallback has the FinishCallback delegate type, the same type as mFinishCallback, so one
	/// delegate factory serves both fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFailCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			SKZipFileArchiver.FinishCallback o = sKZipFileArchiver.mFailCallback;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFailCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_totalFileSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			// The value is read with tolua_checkint64, mirroring the int64 push in the getter.
			long totalFileSize = LuaDLL.tolua_checkint64(L, 2);
			sKZipFileArchiver.totalFileSize = totalFileSize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalFileSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mProgressCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			// CheckDelegate converts the Lua value at index 2 into a ProgressCallback before it is
			// stored on the object.
			SKZipFileArchiver.ProgressCallback mProgressCallback = (SKZipFileArchiver.ProgressCallback)ToLua.CheckDelegate<SKZipFileArchiver.ProgressCallback>(L, 2);
			sKZipFileArchiver.mProgressCallback = mProgressCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mProgressCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFinishCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			SKZipFileArchiver.FinishCallback mFinishCallback = (SKZipFileArchiver.FinishCallback)ToLua.CheckDelegate<SKZipFileArchiver.FinishCallback>(L, 2);
			sKZipFileArchiver.mFinishCallback = mFinishCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFinishCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFailCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SKZipFileArchiver sKZipFileArchiver = (SKZipFileArchiver)obj;
			// The fail callback is checked as a FinishCallback, consistent with the field's type
			// in the getter.
			SKZipFileArchiver.FinishCallback mFailCallback = (SKZipFileArchiver.FinishCallback)ToLua.CheckDelegate<SKZipFileArchiver.FinishCallback>(L, 2);
			sKZipFileArchiver.mFailCallback = mFailCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFailCallback on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The first argument must be a Lua function, so a call with no arguments fails at
	/// CheckLuaFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZenreLor_SKZipFileArchiver_FinishCallback(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With just the function, the delegate wraps it alone; with more arguments, index 2
			// must be a table, which is bound with the function, and anything past index 2 is
			// ignored.
			if (count == 1)
			{
				Delegate o = DelegateTraits<SKZipFileArchiver.FinishCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable obj = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateTraits<SKZipFileArchiver.FinishCallback>.Create(func, obj);
				ToLua.Push(L, o);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same construction as the FinishCallback factory, producing a ProgressCallback from a
	/// function and an optional table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZenreLor_SKZipFileArchiver_ProgressCallback(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				Delegate o = DelegateTraits<SKZipFileArchiver.ProgressCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable obj = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateTraits<SKZipFileArchiver.ProgressCallback>.Create(func, obj);
				ToLua.Push(L, o);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
