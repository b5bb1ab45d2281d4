/*
 * Each registered name maps to a static entry point that ToLua calls with the Lua state. Every one
 * of them goes through PushRead, which checks for exactly one argument (the message), runs one
 * read on it and pushes the result. Because reads advance the message's stream, Lua must call them
 * in wire order.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds XYFramework.XYNetworkMessage (the ISKMessage a Lua decoder receives) to Lua: the message id
/// and the payload reads, each as obj:readX().
/// </summary>
public class XYFramework_XYNetworkMessageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(XYFramework.XYNetworkMessage), typeof(object), null);
		L.RegFunction("getMsgId", getMsgId);
		L.RegFunction("readBool", readBool);
		L.RegFunction("readByte", readByte);
		L.RegFunction("readShort", readShort);
		L.RegFunction("readUshort", readUshort);
		L.RegFunction("readInt", readInt);
		L.RegFunction("readUint", readUint);
		L.RegFunction("readLong", readLong);
		L.RegFunction("readFloat", readFloat);
		L.RegFunction("readDouble", readDouble);
		L.RegFunction("readString", readString);
		// __tostring lets Lua print a message object through ToLua's default conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	// Every entry point checks the receiver, reads one value and pushes it; exceptions become Lua
	// errors.
	static int PushRead(IntPtr L, Func<XYFramework.XYNetworkMessage, object> read)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetworkMessage obj = (XYFramework.XYNetworkMessage)ToLua.CheckObject<XYFramework.XYNetworkMessage>(L, 1);
			object o = read(obj);
			// The result is pushed by its boxed type: bool and string directly, long as a 64-bit
			// Lua value, and every other number (byte, short, ushort, int, uint, float, double) as
			// a double. For example, readUint's 4000000000 stays exact.
			if (o is bool) LuaDLL.lua_pushboolean(L, (bool)o);
			else if (o is string) LuaDLL.lua_pushstring(L, (string)o);
			else if (o is long) LuaDLL.tolua_pushint64(L, (long)o);
			else LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
			// Exactly one value is left on the Lua stack for the caller.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MonoPInvokeCallback marks each entry point as a native callback, so ahead-of-time builds can
	/// call it from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getMsgId(IntPtr L) { return PushRead(L, m => m.getMsgId()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readBool(IntPtr L) { return PushRead(L, m => m.readBool()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readByte(IntPtr L) { return PushRead(L, m => m.readByte()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readShort(IntPtr L) { return PushRead(L, m => m.readShort()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readUshort(IntPtr L) { return PushRead(L, m => m.readUshort()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readInt(IntPtr L) { return PushRead(L, m => m.readInt()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readUint(IntPtr L) { return PushRead(L, m => m.readUint()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readLong(IntPtr L) { return PushRead(L, m => m.readLong()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readFloat(IntPtr L) { return PushRead(L, m => m.readFloat()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readDouble(IntPtr L) { return PushRead(L, m => m.readDouble()); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readString(IntPtr L) { return PushRead(L, m => m.readString()); }
}
