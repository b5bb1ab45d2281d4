/*
 * Exposes XYFramework.XYNetwork to Lua through ToLua. Register declares the class with SKModule as
 * its base type and binds static callbacks for its methods, a constructor, tostring, five fields
 * as getter/setter pairs, and a constructor for DecodeDelegate values. Each callback reads its
 * arguments from the Lua stack, with the instance at index 1 for instance members. It then calls
 * the matching C# member, pushes any result and returns how many values it pushed. Exceptions are
 * caught and handed to toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public class XYFramework_XYNetworkWrap
{
	/// <summary>
	/// Registrations must sit between BeginClass and EndClass on the same LuaState. Each string is
	/// the name Lua code uses, which here always matches the C# member it reaches.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(XYFramework.XYNetwork), typeof(ZenreLor.SKModule), null);
		L.RegFunction("onRegister", onRegister);
		L.RegFunction("send", send);
		L.RegFunction("connectServer", connectServer);
		L.RegFunction("isConnected", isConnected);
		L.RegFunction("disconnectServer", disconnectServer);
		L.RegFunction("closeNagle", closeNagle);
		L.RegFunction("messageUseIntSize", messageUseIntSize);
		L.RegFunction("reConnectServer", reConnectServer);
		L.RegFunction("onUpdate", onUpdate);
		L.RegFunction("closeNet", closeNet);
		L.RegFunction("sBindMessage", sBindMessage);
		L.RegFunction("onUnregister", onUnregister);
		L.RegFunction("onReset", onReset);
		L.RegFunction("New", _CreateXYFramework_XYNetwork);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mIP", get_mIP, set_mIP);
		L.RegVar("mPort", get_mPort, set_mPort);
		L.RegVar("mErrorMsg", get_mErrorMsg, set_mErrorMsg);
		L.RegVar("mIsError", get_mIsError, set_mIsError);
		L.RegVar("mIsConnectOK", get_mIsConnectOK, set_mIsConnectOK);
		L.RegFunction("DecodeDelegate", XYFramework_XYNetwork_DecodeDelegate);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua call this static method under
	/// ahead-of-time compilation, and every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateXYFramework_XYNetwork(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance: XYNetwork.New() returns one
			// object, while New(x) raises the error below.
			if (count == 0)
			{
				XYFramework.XYNetwork obj = new XYFramework.XYNetwork();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: XYFramework.XYNetwork.New");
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
			// The count of 2 includes the instance, so Lua must call obj:onRegister(name) with
			// colon syntax; obj.onRegister(name) leaves the string at index 1 and fails the object
			// check.
			ToLua.CheckArgsCount(L, 2);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.onRegister(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int send(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			// The buffer at index 2 is converted to a byte[] before send is called; a non-buffer
			// argument throws and surfaces as a Lua error.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.send(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int connectServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The Lua number is truncated to int, so a port passed as 8080.9 reaches connectServer
			// as 8080.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.connectServer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isConnected(IntPtr L)
	{
		try
		{
			// Parameterless instance members such as this one still require exactly one stack
			// value, the instance itself.
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			bool o = obj.isConnected();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int disconnectServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			obj.disconnectServer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int closeNagle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			obj.closeNagle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int messageUseIntSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			obj.messageUseIntSize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int reConnectServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			obj.reConnectServer();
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
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			// Both Lua numbers are double and are narrowed to float, so values beyond float
			// precision lose digits before onUpdate sees them.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int closeNet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			obj.closeNet();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sBindMessage(IntPtr L)
	{
		try
		{
			// sBindMessage is static, so there is no instance and index 1 is already the message
			// id; Lua calls it as XYNetwork.sBindMessage(id, handler).
			ToLua.CheckArgsCount(L, 2);
			// The id is cast to ushort, which drops any fractional part: 12.7 becomes 12.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
			// The handler must pass ToLua's check for a DecodeDelegate, such as a value built by
			// the DecodeDelegate constructor registered in Register.
			XYFramework.XYNetwork.DecodeDelegate arg1 = (XYFramework.XYNetwork.DecodeDelegate)ToLua.CheckDelegate<XYFramework.XYNetwork.DecodeDelegate>(L, 2);
			XYFramework.XYNetwork.sBindMessage(arg0, arg1);
			return 0;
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
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			obj.onUnregister();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)ToLua.CheckObject<XYFramework.XYNetwork>(L, 1);
			obj.onReset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIP(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether the instance was nil when it
		// builds the error.
		object o = null;

		try
		{
			// ToObject does no type check, so a nil receiver gives null, and the field read on the
			// next line then throws inside the try.
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			string ret = obj.mIP;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and this message lets toluaL_exception report a nil receiver as an
			// index-on-nil error instead of a bare exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			int ret = obj.mPort;
			// mPort is pushed as a Lua integer, while the setter below reads it back through
			// luaL_checknumber and an int cast.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mErrorMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			string ret = obj.mErrorMsg;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mErrorMsg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			bool ret = obj.mIsError;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsConnectOK(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			bool ret = obj.mIsConnectOK;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsConnectOK on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIP(IntPtr L)
	{
		object o = null;

		try
		{
			// In setters, index 1 is the instance and index 2 the new value, matching Lua's
			// obj.mIP = value assignment.
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.mIP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mPort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mErrorMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.mErrorMsg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mErrorMsg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			// luaL_checkboolean requires a value at index 2, so assigning nil to mIsError raises
			// an error rather than storing false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsError = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsConnectOK(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork obj = (XYFramework.XYNetwork)o;
			// The same boolean check applies to mIsConnectOK. Lua code can overwrite this
			// connection flag directly, bypassing connectServer and disconnectServer.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsConnectOK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsConnectOK on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int XYFramework_XYNetwork_DecodeDelegate(IntPtr L)
	{
		try
		{
			// The stack count picks the form: DecodeDelegate(fn) or DecodeDelegate(fn, self).
			int count = LuaDLL.lua_gettop(L);
			// A missing or non-function first argument fails here before the count is examined, so
			// a call with no arguments raises an error.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<XYFramework.XYNetwork.DecodeDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// With a table at index 2, Create binds it as self, so the delegate runs fn with
				// that table, giving method-style handlers; stack values past index 2 are ignored.
				Delegate arg0 = DelegateTraits<XYFramework.XYNetwork.DecodeDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, so the constructor always returns one value
			// to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
