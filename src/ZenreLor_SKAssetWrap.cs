/*
 * Exposes SKAsset to Lua through the ToLua binding layer. Register declares the class, with
 * SKReferenceObject as its Lua base, and binds each static callback below under a Lua name. Each
 * callback reads its arguments from the Lua stack, calls the matching SKAsset member, pushes any
 * result and returns how many values it pushed. Overloads are chosen by the stack size from
 * lua_gettop, where slot 1 holds the asset itself. Exceptions are caught in every callback and
 * handed to toluaL_exception, which reports them to Lua as errors.
 */
using System;
using LuaInterface;
using ZenreLor;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Static-only holder for the callbacks. Lua reaches SKAsset members only through the names that
/// Register binds.
/// </summary>
public class ZenreLor_SKAssetWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass lands in the Lua table for SKAsset, so
	/// EndClass must come last. Passing SKReferenceObject as the base lets Lua look up members
	/// bound for that type on SKAsset objects too.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SKAsset), typeof(SKReferenceObject));
		L.RegFunction("getLife", getLife);
		L.RegFunction("isValid", isValid);
		L.RegFunction("increaseRef", increaseRef);
		L.RegFunction("loadAsset", loadAsset);
		L.RegFunction("loadAllAssets", loadAllAssets);
		L.RegFunction("loadAssetAsync", loadAssetAsync);
		L.RegFunction("loadAllAssetsAsync", loadAllAssetsAsync);
		L.RegFunction("loadAssetWithSubAssets", loadAssetWithSubAssets);
		L.RegFunction("loadAssetWithSubAssetsAsync", loadAssetWithSubAssetsAsync);
		L.RegFunction("unload", unload);
		L.RegFunction("call", call);
		L.RegFunction("addCall", addCall);
		L.RegFunction("release", release);
		// "New" is the Lua-side constructor, and "__tostring" is the metamethod Lua uses when the
		// object is converted to text.
		L.RegFunction("New", _CreateZenreLor_SKAsset);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a Lua field read such as asset.mAssetKey, or
		// an assignment to it, runs those callbacks.
		L.RegVar("mAssetObject", get_mAssetObject, set_mAssetObject);
		L.RegVar("mAssetKey", get_mAssetKey, set_mAssetKey);
		L.RegVar("mDependAssets", get_mDependAssets, set_mDependAssets);
		L.RegVar("mRequest", get_mRequest, set_mRequest);
		// Bound as a function and not a variable: calling it from Lua builds an
		// SKAsset.AsyncCreateEndCall delegate around a Lua function.
		L.RegFunction("AsyncCreateEndCall", ZenreLor_SKAsset_AsyncCreateEndCall);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call these static methods when the code is
	/// compiled ahead of time. Every binding here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZenreLor_SKAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes no arguments. A call such as New(5) leaves count at 1 and
			// raises a Lua error.
			if (count == 0)
			{
				SKAsset obj = new SKAsset();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKAsset.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getLife(IntPtr L)
	{
		try
		{
			// Exactly one value is allowed, the asset. With colon syntax, asset:getLife() supplies
			// it. The float result reaches Lua as a number.
			ToLua.CheckArgsCount(L, 1);
			SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
			float o = obj.getLife();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isValid(IntPtr L)
	{
		try
		{
			// The result is pushed as a Lua boolean, not as a number.
			ToLua.CheckArgsCount(L, 1);
			SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
			bool o = obj.isValid();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int increaseRef(IntPtr L)
	{
		try
		{
			// Takes only the asset. The count comes from SKAsset.increaseRef.
			ToLua.CheckArgsCount(L, 1);
			SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
			// The new reference count is returned to Lua.
			int o = obj.increaseRef();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With colon syntax, asset:loadAsset("name") gives a count of 2 (asset, name). Adding
			// a type argument gives 3, and any other count raises a Lua error.
			if (count == 2)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Object o = obj.loadAsset(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Slot 3 must hold a System.Type value. That type is passed on to the typed
				// overload of loadAsset.
				Type arg1 = ToLua.CheckMonoType(L, 3);
				UnityEngine.Object o = obj.loadAsset(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAsset");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadAllAssets(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 1 means the asset alone. A count of 2 adds a type filter in slot 2.
			if (count == 1)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				Object[] o = obj.loadAllAssets();
				// The whole array is pushed as one Lua value, so the call returns 1.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				Type arg0 = ToLua.CheckMonoType(L, 2);
				Object[] o = obj.loadAllAssets(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAllAssets");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadAssetAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The async variants return an SKAssetsRequest object and not a loaded asset. Lua gets
			// that request object through PushObject.
			if (count == 2)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				SKAssetsRequest o = obj.loadAssetAsync(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Type arg1 = ToLua.CheckMonoType(L, 3);
				SKAssetsRequest o = obj.loadAssetAsync(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAssetAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadAllAssetsAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same arity scheme as loadAllAssets: the asset alone, or the asset plus a type
			// filter.
			if (count == 1)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				SKAssetsRequest o = obj.loadAllAssetsAsync();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				Type arg0 = ToLua.CheckMonoType(L, 2);
				SKAssetsRequest o = obj.loadAllAssetsAsync(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAllAssetsAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadAssetWithSubAssets(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The asset and a name give a count of 2. Adding a type gives 3. The result is an
			// array pushed as a single value.
			if (count == 2)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Object[] o = obj.loadAssetWithSubAssets(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Type arg1 = ToLua.CheckMonoType(L, 3);
				Object[] o = obj.loadAssetWithSubAssets(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAssetWithSubAssets");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadAssetWithSubAssetsAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Async counterpart of loadAssetWithSubAssets. It uses the same 2- or 3-value scheme
			// and returns a request object.
			if (count == 2)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				SKAssetsRequest o = obj.loadAssetWithSubAssetsAsync(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Type arg1 = ToLua.CheckMonoType(L, 3);
				SKAssetsRequest o = obj.loadAssetWithSubAssetsAsync(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAssetWithSubAssetsAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int unload(IntPtr L)
	{
		try
		{
			// Exactly two values are required. luaL_checkboolean raises a Lua error if slot 2 is
			// not a boolean.
			ToLua.CheckArgsCount(L, 2);
			SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.unload(arg0);
			// Nothing is pushed, so Lua receives no return values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int call(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 1 calls the no-argument overload. A count of 2 requires a
			// UnityEngine.Object in slot 2 and passes it on.
			if (count == 1)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				obj.call();
				return 0;
			}
			else if (count == 2)
			{
				SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
				obj.call(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.call");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addCall(IntPtr L)
	{
		try
		{
			// Slot 2 is converted into an SKAsset.AsyncCreateEndCall delegate before it is handed
			// to addCall.
			ToLua.CheckArgsCount(L, 2);
			SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
			SKAsset.AsyncCreateEndCall arg0 = (SKAsset.AsyncCreateEndCall)ToLua.CheckDelegate<SKAsset.AsyncCreateEndCall>(L, 2);
			obj.addCall(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SKAsset obj = (SKAsset)ToLua.CheckObject<SKAsset>(L, 1);
			obj.release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAssetObject(IntPtr L)
	{
		// Declared outside the try so the catch can hand it to toluaL_exception. If slot 1 is nil,
		// o stays null, the field access throws, and the error carries the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			UnityEngine.AssetBundle ret = obj.mAssetObject;
			// The AssetBundle is pushed back to Lua as a single value.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAssetObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAssetKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			string ret = obj.mAssetKey;
			// Lua receives the key as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAssetKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDependAssets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			// Lua receives the list object itself, as a single value.
			System.Collections.Generic.List<SKAsset> ret = obj.mDependAssets;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDependAssets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRequest(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			ZenreLor.SKAssetsRequest ret = obj.mRequest;
			// The request is pushed with PushObject, the same call the async loaders use for their
			// results.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRequest on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAssetObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			// CheckObject with an explicit type checks that slot 2 holds an AssetBundle before the
			// assignment.
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			obj.mAssetObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAssetObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAssetKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			// CheckString raises a Lua error when slot 2 is not a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.mAssetKey = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAssetKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDependAssets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			// The list in slot 2 is type-checked as List of SKAsset and then stored directly on
			// the field.
			System.Collections.Generic.List<SKAsset> arg0 = (System.Collections.Generic.List<SKAsset>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZenreLor.SKAsset>));
			obj.mDependAssets = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDependAssets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRequest(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SKAsset obj = (SKAsset)o;
			// Slot 2 must hold an SKAssetsRequest, the same type the async loaders return.
			ZenreLor.SKAssetsRequest arg0 = (ZenreLor.SKAssetsRequest)ToLua.CheckObject<ZenreLor.SKAssetsRequest>(L, 2);
			obj.mRequest = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRequest on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ZenreLor_SKAsset_AsyncCreateEndCall(IntPtr L)
	{
		try
		{
			// The count is read first, but slot 1 must be a Lua function whatever the count is.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

			// With one argument, the delegate wraps only the function. With two or more, slot 2
			// must be a table, which is bound with the function when the delegate is created. Any
			// values after slot 2 are not checked.
			if (count == 1)
			{
				Delegate ret = DelegateTraits<SKAsset.AsyncCreateEndCall>.Create(arg0);
				ToLua.Push(L, ret);
			}
			else
			{
				LuaTable obj = ToLua.CheckLuaTable(L, 2);
				Delegate ret = DelegateTraits<SKAsset.AsyncCreateEndCall>.Create(arg0, obj);
				ToLua.Push(L, ret);
			}

			// Both branches push exactly one delegate, so the call always returns 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
