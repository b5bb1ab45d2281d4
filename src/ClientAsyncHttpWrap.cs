/// <summary>
/// Binds the ClientAsyncHttp component to Lua through tolua so that Lua scripts can create it, send
/// requests and read or replace its callback delegates. Register must run against a LuaState first.
/// It opens a class table whose base is MonoBehaviour, attaches the static Create, the instance
/// Request, equality and tostring metamethods, and three delegate properties, then closes the
/// table. Each bound function reads its arguments from the Lua stack by position, calls the C#
/// member, pushes any result and returns the count it pushed. Any exception is caught and handed to
/// toluaL_exception so that it reaches Lua as an error.
/// </summary>
public class ClientAsyncHttpWrap
{
	public ClientAsyncHttpWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the table that every later RegFunction and RegVar call fills, so those
		// calls must stay between it and EndClass.
		L.BeginClass(typeof(ClientAsyncHttp), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Create", Create);
		L.RegFunction("Request", Request);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so Lua reads and assigns these delegates as if they
		// were plain fields.
		L.RegVar("OnConnectFailed", get_OnConnectFailed, set_OnConnectFailed);
		L.RegVar("OnRequestTimeOut", get_OnRequestTimeOut, set_OnRequestTimeOut);
		L.RegVar("_onResponseSucceed", get__onResponseSucceed, set__onResponseSucceed);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback, which lets native Lua
	/// code call it on ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		try
		{
			// Create is called without self, so stack index 1 holds the first real argument, and
			// exactly four are required.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action<System.String> arg2 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 3);
			// Because the float is read as nullable, Lua may pass nil here and Create receives
			// null.
			System.Nullable<System.Single> arg3 = LuaInterface.ToLua.CheckNullable<System.Single>(L, 4);
			ClientAsyncHttp o = ClientAsyncHttp.Create(arg0, arg1, arg2, arg3);
			LuaInterface.ToLua.Push(L, o);
			// The return value tells Lua how many results were pushed, here only the new
			// component.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Request(System.IntPtr L)
	{
		try
		{
			// Request is a method call, so index 1 is the instance and index 2 is the string
			// passed on to Request.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ClientAsyncHttp obj = (ClientAsyncHttp)LuaInterface.ToLua.CheckObject<ClientAsyncHttp>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Request(arg0);
			// Nothing is pushed, so zero results are returned to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read, so either side may be nil, and
			// UnityEngine.Object's own == operator decides the result.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			var o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnConnectFailed(System.IntPtr L)
	{
		object o = null;
		try
		{
			// If index 1 is nil, obj is null and reading the field throws, and the catch passes o
			// along with the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientAsyncHttp obj = (ClientAsyncHttp)o;
			System.Action ret = obj.OnConnectFailed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnectFailed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnRequestTimeOut(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientAsyncHttp obj = (ClientAsyncHttp)o;
			System.Action ret = obj.OnRequestTimeOut;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRequestTimeOut on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__onResponseSucceed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientAsyncHttp obj = (ClientAsyncHttp)o;
			System.Action<System.String> ret = obj._onResponseSucceed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _onResponseSucceed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnConnectFailed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientAsyncHttp obj = (ClientAsyncHttp)o;
			// The Lua function at index 2 becomes a System.Action, and the assignment replaces any
			// delegate already set instead of adding to it.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnConnectFailed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnectFailed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnRequestTimeOut(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientAsyncHttp obj = (ClientAsyncHttp)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnRequestTimeOut = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRequestTimeOut on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__onResponseSucceed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientAsyncHttp obj = (ClientAsyncHttp)o;
			// This setter works like the other two, but the delegate takes the response string.
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj._onResponseSucceed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _onResponseSucceed on a nil value");
		}
	}
}
