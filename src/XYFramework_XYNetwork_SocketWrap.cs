/*
 * Exposes XYFramework.XYNetwork_Socket to Lua through ToLua. Register builds a Lua class table for
 * the socket and must run on a LuaState before scripts use the type. The table maps Lua names to
 * the static callbacks below, and also holds two constants, six property getter/setter pairs and
 * four delegate factories. Each callback reads its arguments from fixed Lua stack slots, with slot
 * 1 holding the socket for instance members. It forwards them to the C# socket, pushes any result
 * and returns how many values it pushed. Exceptions thrown inside a callback are caught and passed
 * to toluaL_exception, which raises them as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member except the empty constructor is static, and Lua reaches
/// the socket only through the functions wired up in Register.
/// </summary>
public class XYFramework_XYNetwork_SocketWrap
{
	public XYFramework_XYNetwork_SocketWrap()
	{
	}

	/// <summary>
	/// Every RegFunction, RegConstant and RegVar call adds an entry to the class opened by
	/// BeginClass, so new bindings must go between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(XYFramework.XYNetwork_Socket), typeof(object), null);
		L.RegFunction("write", XYFramework_XYNetwork_SocketWrap.write);
		L.RegFunction("getBuffer", XYFramework_XYNetwork_SocketWrap.getBuffer);
		L.RegFunction("getLength", XYFramework_XYNetwork_SocketWrap.getLength);
		L.RegFunction("readFloat", XYFramework_XYNetwork_SocketWrap.readFloat);
		L.RegFunction("readShort", XYFramework_XYNetwork_SocketWrap.readShort);
		L.RegFunction("readInt", XYFramework_XYNetwork_SocketWrap.readInt);
		L.RegFunction("readLong", XYFramework_XYNetwork_SocketWrap.readLong);
		L.RegFunction("readDouble", XYFramework_XYNetwork_SocketWrap.readDouble);
		L.RegFunction("readString", XYFramework_XYNetwork_SocketWrap.readString);
		L.RegFunction("readByte", XYFramework_XYNetwork_SocketWrap.readByte);
		L.RegFunction("readChar", XYFramework_XYNetwork_SocketWrap.readChar);
		L.RegFunction("readBool", XYFramework_XYNetwork_SocketWrap.readBool);
		L.RegFunction("readUshort", XYFramework_XYNetwork_SocketWrap.readUshort);
		L.RegFunction("readUint", XYFramework_XYNetwork_SocketWrap.readUint);
		L.RegFunction("readUlong", XYFramework_XYNetwork_SocketWrap.readUlong);
		L.RegFunction("read", XYFramework_XYNetwork_SocketWrap.read);
		L.RegFunction("needSend", XYFramework_XYNetwork_SocketWrap.needSend);
		L.RegFunction("isConnected", XYFramework_XYNetwork_SocketWrap.isConnected);
		L.RegFunction("connection", XYFramework_XYNetwork_SocketWrap.connection);
		L.RegFunction("disconnect", XYFramework_XYNetwork_SocketWrap.disconnect);
		L.RegFunction("closeNet", XYFramework_XYNetwork_SocketWrap.closeNet);
		L.RegFunction("onSend", XYFramework_XYNetwork_SocketWrap.onSend);
		L.RegFunction("onReceive", XYFramework_XYNetwork_SocketWrap.onReceive);
		L.RegFunction("processReceive", XYFramework_XYNetwork_SocketWrap.processReceive);
		// New is bound to the factory callback below, which is how Lua scripts create socket
		// instances.
		L.RegFunction("New", XYFramework_XYNetwork_SocketWrap._CreateXYFramework_XYNetwork_Socket);
		// __tostring lets Lua's tostring on a socket go through ToLua's generic formatter.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The socket's constants, copied into Lua once at registration (STREAM_BUFF_LEN is
		// 400 * 1024).
		L.RegConstant("STREAM_BUFF_LEN", XYFramework.XYNetwork_Socket.STREAM_BUFF_LEN);
		L.RegConstant("BUFF_COUNT", XYFramework.XYNetwork_Socket.BUFF_COUNT);
		// Each RegVar pairs a getter and a setter. Reading sock.mConnectOKCall in Lua runs the
		// getter with the socket in slot 1. Assigning to it runs the setter with the socket in
		// slot 1 and the new value in slot 2.
		L.RegVar("mConnectOKCall", XYFramework_XYNetwork_SocketWrap.get_mConnectOKCall, XYFramework_XYNetwork_SocketWrap.set_mConnectOKCall);
		L.RegVar("mDisconnectCall", XYFramework_XYNetwork_SocketWrap.get_mDisconnectCall, XYFramework_XYNetwork_SocketWrap.set_mDisconnectCall);
		L.RegVar("mReceivedCall", XYFramework_XYNetwork_SocketWrap.get_mReceivedCall, XYFramework_XYNetwork_SocketWrap.set_mReceivedCall);
		L.RegVar("mErrorCall", XYFramework_XYNetwork_SocketWrap.get_mErrorCall, XYFramework_XYNetwork_SocketWrap.set_mErrorCall);
		// MessageLenthTypeLen is a static member of the socket type. Its getter and setter never
		// read the instance, so a change made through any socket affects all of them.
		L.RegVar("MessageLenthTypeLen", XYFramework_XYNetwork_SocketWrap.get_MessageLenthTypeLen, XYFramework_XYNetwork_SocketWrap.set_MessageLenthTypeLen);
		L.RegVar("mUseNagle", XYFramework_XYNetwork_SocketWrap.get_mUseNagle, XYFramework_XYNetwork_SocketWrap.set_mUseNagle);
		// These four entries are callable factories, not properties. For example, ErrorCall(fn)
		// wraps a Lua function in the matching delegate type so the result can be assigned to
		// mErrorCall.
		L.RegFunction("ErrorCall", XYFramework_XYNetwork_SocketWrap.XYFramework_XYNetwork_Socket_ErrorCall);
		L.RegFunction("ReceivedCall", XYFramework_XYNetwork_SocketWrap.XYFramework_XYNetwork_Socket_ReceivedCall);
		L.RegFunction("DisconnectCall", XYFramework_XYNetwork_SocketWrap.XYFramework_XYNetwork_Socket_DisconnectCall);
		L.RegFunction("ConnectOKCall", XYFramework_XYNetwork_SocketWrap.XYFramework_XYNetwork_Socket_ConnectOKCall);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua code calls back into, which
	/// ahead-of-time compiled platforms need. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateXYFramework_XYNetwork_Socket(IntPtr L)
	{
		try
		{
			// Only a zero-argument call is accepted. Socket.New() gives count 0 and pushes one new
			// socket. Socket:New() passes the class table as an argument, gives count 1 and raises
			// the error below.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				ToLua.PushObject(L, new XYFramework.XYNetwork_Socket());
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: XYFramework.XYNetwork_Socket.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int write(IntPtr L)
	{
		try
		{
			// write is overloaded, and the overload is chosen by argument count and by the Lua
			// type in slot 2. The checks run in the order bool, string, number, and the first
			// match wins.
			int count = LuaDLL.lua_gettop(L);
			
			
			// A Lua boolean takes this branch, so sock:write(true) calls write(bool).
			if (count == 2 && TypeChecker.CheckTypes<bool>(L, 2))
			{
				XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
				bool mData;
				mData = LuaDLL.lua_toboolean(L, 2);
				xYNetwork_Socket.write(mData);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
				string msg = ToLua.ToString(L, 2);
				xYNetwork_Socket.write(msg);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<float>(L, 2))
			{
				XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
				float mData;
				mData = (float)LuaDLL.lua_tonumber(L, 2);
				xYNetwork_Socket.write(mData);
				return 0;
			}
			else if (count == 3)
			{
				XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
				byte[] data = ToLua.CheckByteBuffer(L, 2);
				int length = (int)LuaDLL.luaL_checknumber(L, 3);
				xYNetwork_Socket.write(data, length);
				return 0;
			}
			// Reached for any other argument count, or for a two-argument call whose second value
			// is none of bool, string or number.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XYFramework.XYNetwork_Socket.write");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getBuffer(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call that does not pass exactly the socket.
			// sock.getBuffer() written with a dot passes nothing and fails here.
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			byte[] netRecvBytes = xYNetwork_Socket.getBuffer();
			ToLua.Push(L, netRecvBytes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getLength(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			int netRecvLen = xYNetwork_Socket.getLength();
			LuaDLL.lua_pushinteger(L, netRecvLen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			float val = xYNetwork_Socket.readFloat();
			// A float widens to double exactly, so Lua receives the same value that was read.
			LuaDLL.lua_pushnumber(L, (double)val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			short val = xYNetwork_Socket.readShort();
			// short, byte, sbyte, ushort and uint all fit exactly in a double, so pushing them as
			// plain Lua numbers loses nothing. Even uint's maximum of 4294967295 is far below
			// 2^53.
			LuaDLL.lua_pushnumber(L, (double)val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			int val = xYNetwork_Socket.readInt();
			LuaDLL.lua_pushinteger(L, val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			long val = xYNetwork_Socket.readLong();
			// A long can exceed 2^53, beyond which a double cannot hold every integer. It is
			// therefore pushed as ToLua's int64 value instead of a plain number; 9007199254740993,
			// for example, would round as a double.
			LuaDLL.tolua_pushint64(L, val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readDouble(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			double val = xYNetwork_Socket.readDouble();
			LuaDLL.lua_pushnumber(L, val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			string val = xYNetwork_Socket.readString();
			LuaDLL.lua_pushstring(L, val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readByte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			byte val = xYNetwork_Socket.readByte();
			LuaDLL.lua_pushnumber(L, (double)val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readChar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			// readChar yields a signed byte, so Lua sees values from -128 to 127, unlike
			// readByte's 0 to 255.
			sbyte val = xYNetwork_Socket.readChar();
			LuaDLL.lua_pushnumber(L, (double)val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			bool val = xYNetwork_Socket.readBool();
			LuaDLL.lua_pushboolean(L, val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readUshort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			ushort val = xYNetwork_Socket.readUshort();
			LuaDLL.lua_pushnumber(L, (double)val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readUint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			uint val = xYNetwork_Socket.readUint();
			LuaDLL.lua_pushnumber(L, (double)val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int readUlong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			ulong val = xYNetwork_Socket.readUlong();
			// For the same reason as readLong, ulong values up to 18446744073709551615 exceed
			// double precision, so they go out as ToLua's uint64 value.
			LuaDLL.tolua_pushuint64(L, val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int read(IntPtr L)
	{
		try
		{
			// read has two forms told apart only by argument count. sock:read(n) returns the array
			// produced by the socket's read(int). sock:read(buf, n) passes a caller-supplied
			// buffer.
			int count = LuaDLL.lua_gettop(L);
			
			
			if (count == 2)
			{
				XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
				// The length is truncated by the int cast, so read(3.7) asks for 3 bytes.
				int length = (int)LuaDLL.luaL_checknumber(L, 2);
				byte[] o = xYNetwork_Socket.read(length);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
				// Slot 2 must be a byte buffer, or CheckByteBuffer raises an error.
				byte[] buff = ToLua.CheckByteBuffer(L, 2);
				int length = (int)LuaDLL.luaL_checknumber(L, 3);
				// buff is passed by ref, so the socket may replace it with another array. The
				// wrapper pushes whatever buff holds afterwards, so Lua code should use the
				// returned value rather than assume its own buffer was the one filled.
				xYNetwork_Socket.read(ref buff, length);
				ToLua.Push(L, buff);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: XYFramework.XYNetwork_Socket.read");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int needSend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			xYNetwork_Socket.needSend();
			// Returning 0 tells Lua the call produced no results. The same holds for disconnect,
			// closeNet, onSend and onReceive below.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isConnected(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			bool b = xYNetwork_Socket.isConnected();
			// The C# bool becomes a Lua boolean, so Lua can test it directly in an if.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int connection(IntPtr L)
	{
		try
		{
			// connection takes exactly the socket, a host string and a port. Slot 2 is checked as
			// a string, and the port passes through an int cast, so 8080.7 becomes 8080.
			ToLua.CheckArgsCount(L, 3);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			string ip = ToLua.CheckString(L, 2);
			int port = (int)LuaDLL.luaL_checknumber(L, 3);
			xYNetwork_Socket.connection(ip, port);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int disconnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			xYNetwork_Socket.disconnect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int closeNet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			xYNetwork_Socket.closeNet();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onSend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			xYNetwork_Socket.onSend();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onReceive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			xYNetwork_Socket.onReceive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int processReceive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)ToLua.CheckObject<XYFramework.XYNetwork_Socket>(L, 1);
			int val = xYNetwork_Socket.processReceive();
			// The int from processReceive is handed back to Lua unchanged as the call's single
			// result.
			LuaDLL.lua_pushinteger(L, val);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mConnectOKCall(IntPtr L)
	{
		// ToObject does not check slot 1's type. If self is nil, o stays null and the field read
		// throws, and the catch passes both o and the nil-index message to toluaL_exception.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			XYFramework.XYNetwork_Socket.ConnectOKCall mConnectOKCall = xYNetwork_Socket.mConnectOKCall;
			// Whatever the field holds is pushed, so if no callback has been assigned and the
			// field is null, null is what reaches ToLua.Push.
			ToLua.Push(L, mConnectOKCall);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mConnectOKCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mDisconnectCall(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			XYFramework.XYNetwork_Socket.DisconnectCall mDisconnectCall = xYNetwork_Socket.mDisconnectCall;
			ToLua.Push(L, mDisconnectCall);
			return 1;
		}
		catch (Exception e)
		{
			// Same error path as the mConnectOKCall getter, with this property's name in the
			// message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDisconnectCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mReceivedCall(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			XYFramework.XYNetwork_Socket.ReceivedCall mReceivedCall = xYNetwork_Socket.mReceivedCall;
			ToLua.Push(L, mReceivedCall);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mReceivedCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mErrorCall(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			XYFramework.XYNetwork_Socket.ErrorCall mErrorCall = xYNetwork_Socket.mErrorCall;
			ToLua.Push(L, mErrorCall);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mErrorCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MessageLenthTypeLen(IntPtr L)
	{
		try
		{
			// Static field, so slot 1 is never read and the value is the same for every socket.
			LuaDLL.lua_pushinteger(L, XYFramework.XYNetwork_Socket.MessageLenthTypeLen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUseNagle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			bool mUseNagle = xYNetwork_Socket.mUseNagle;
			LuaDLL.lua_pushboolean(L, mUseNagle);
			return 1;
		}
		catch (Exception e)
		{
			// As with the delegate getters, a nil self leaves o null and surfaces through the
			// message given here.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUseNagle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mConnectOKCall(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			// CheckDelegate converts slot 2 into the socket's ConnectOKCall delegate type, and
			// raises a Lua error if it cannot.
			XYFramework.XYNetwork_Socket.ConnectOKCall mConnectOKCall = (XYFramework.XYNetwork_Socket.ConnectOKCall)ToLua.CheckDelegate<XYFramework.XYNetwork_Socket.ConnectOKCall>(L, 2);
			// Plain assignment replaces any earlier callback instead of combining with it. The
			// setters for the other three callbacks behave the same way.
			xYNetwork_Socket.mConnectOKCall = mConnectOKCall;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mConnectOKCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mDisconnectCall(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			// Slot 2 is converted to the DisconnectCall delegate type, the same way as in the
			// ConnectOKCall setter.
			XYFramework.XYNetwork_Socket.DisconnectCall mDisconnectCall = (XYFramework.XYNetwork_Socket.DisconnectCall)ToLua.CheckDelegate<XYFramework.XYNetwork_Socket.DisconnectCall>(L, 2);
			xYNetwork_Socket.mDisconnectCall = mDisconnectCall;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDisconnectCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mReceivedCall(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			// Slot 2 is converted to the ReceivedCall delegate type before being stored on this
			// socket.
			XYFramework.XYNetwork_Socket.ReceivedCall mReceivedCall = (XYFramework.XYNetwork_Socket.ReceivedCall)ToLua.CheckDelegate<XYFramework.XYNetwork_Socket.ReceivedCall>(L, 2);
			xYNetwork_Socket.mReceivedCall = mReceivedCall;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mReceivedCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mErrorCall(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			// Slot 2 is converted to the ErrorCall delegate type before being stored on this
			// socket.
			XYFramework.XYNetwork_Socket.ErrorCall mErrorCall = (XYFramework.XYNetwork_Socket.ErrorCall)ToLua.CheckDelegate<XYFramework.XYNetwork_Socket.ErrorCall>(L, 2);
			xYNetwork_Socket.mErrorCall = mErrorCall;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mErrorCall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MessageLenthTypeLen(IntPtr L)
	{
		try
		{
			// The value comes from slot 2 because slot 1 holds the object being indexed, even for
			// a static member. The int cast truncates, so assigning 2.5 stores 2.
			int messageLenthTypeLen = (int)LuaDLL.luaL_checknumber(L, 2);
			XYFramework.XYNetwork_Socket.MessageLenthTypeLen = messageLenthTypeLen;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUseNagle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			XYFramework.XYNetwork_Socket xYNetwork_Socket = (XYFramework.XYNetwork_Socket)o;
			// luaL_checkboolean requires slot 2 to be a Lua boolean before the flag is stored on
			// this socket.
			bool mUseNagle = LuaDLL.luaL_checkboolean(L, 2);
			xYNetwork_Socket.mUseNagle = mUseNagle;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUseNagle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int XYFramework_XYNetwork_Socket_ErrorCall(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Slot 1 must be a Lua function. With only that argument, the delegate wraps the
			// function alone, for example ErrorCall(handler).
			LuaFunction func = ToLua.CheckLuaFunction(L,1);

			if (count == 1)
			{
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.ErrorCall>.Create(func);
				ToLua.Push(L, ev);
			}
			else
			{
				
				// Any count other than 1 ends up here, and arguments past the second are ignored.
				// Slot 2 must be a table, which Create binds alongside the function as its self,
				// for example ErrorCall(obj.onError, obj).
				LuaTable self = ToLua.CheckLuaTable(L,2);
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.ErrorCall>.Create(func,self);
				ToLua.Push(L, ev);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the ErrorCall factory, producing a ReceivedCall delegate from a function and
	/// an optional self table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int XYFramework_XYNetwork_Socket_ReceivedCall(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			LuaFunction func = ToLua.CheckLuaFunction(L,1);

			if (count == 1)
			{
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.ReceivedCall>.Create(func);
				ToLua.Push(L, ev);
			}
			else
			{
				
				// With two or more arguments, slot 2 must be a table, which is bound as self for
				// the wrapped function.
				LuaTable self = ToLua.CheckLuaTable(L,2);
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.ReceivedCall>.Create(func,self);
				ToLua.Push(L, ev);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the ErrorCall factory, producing a DisconnectCall delegate from a function and
	/// an optional self table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int XYFramework_XYNetwork_Socket_DisconnectCall(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			LuaFunction func = ToLua.CheckLuaFunction(L,1);

			if (count == 1)
			{
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.DisconnectCall>.Create(func);
				ToLua.Push(L, ev);
			}
			else
			{
				
				// Slot 2 must be a table when more than one argument is given, and any further
				// arguments are not read.
				LuaTable self = ToLua.CheckLuaTable(L,2);
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.DisconnectCall>.Create(func,self);
				ToLua.Push(L, ev);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the ErrorCall factory, producing a ConnectOKCall delegate from a function and
	/// an optional self table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int XYFramework_XYNetwork_Socket_ConnectOKCall(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			LuaFunction func = ToLua.CheckLuaFunction(L,1);

			if (count == 1)
			{
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.ConnectOKCall>.Create(func);
				ToLua.Push(L, ev);
			}
			else
			{
				
				// Slot 2 must be a table when more than one argument is given; it is bound as self
				// for the wrapped function.
				LuaTable self = ToLua.CheckLuaTable(L,2);
				Delegate ev = DelegateTraits<XYFramework.XYNetwork_Socket.ConnectOKCall>.Create(func,self);
				ToLua.Push(L, ev);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
