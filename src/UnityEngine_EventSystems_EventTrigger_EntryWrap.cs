/*
 * Exposes EventTrigger.Entry to Lua as a class based on System.Object, with a zero-argument New,
 * __tostring, and read-write eventID and callback properties. Every accessor takes the Entry from
 * stack slot 1, casts it, and then reads or writes the field; setters take the new value from slot
 * 2. Exceptions thrown in any of them are caught and turned into Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_EventTrigger_EntryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.EventTrigger.Entry), typeof(System.Object), null);
		L.RegFunction("New", _CreateUnityEngine_EventSystems_EventTrigger_Entry);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("eventID", get_eventID, set_eventID);
		L.RegVar("callback", get_callback, set_callback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_EventSystems_EventTrigger_Entry(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only an empty argument list is accepted; calling New with any argument raises a Lua
			// error rather than ignoring the extra arguments.
			if (count == 0)
			{
				UnityEngine.EventSystems.EventTrigger.Entry obj = new UnityEngine.EventSystems.EventTrigger.Entry();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.EventSystems.EventTrigger.Entry.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventID(IntPtr L)
	{
		// Declared outside the try so the handler can pass whatever was read, possibly null,
		// together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.EventTrigger.Entry obj = (UnityEngine.EventSystems.EventTrigger.Entry)o;
			UnityEngine.EventSystems.EventTriggerType ret = obj.eventID;
			// eventID is an enum value, so it goes through Push, while callback below is a
			// reference and goes through PushObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.EventTrigger.Entry obj = (UnityEngine.EventSystems.EventTrigger.Entry)o;
			UnityEngine.EventSystems.EventTrigger.TriggerEvent ret = obj.callback;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.EventTrigger.Entry obj = (UnityEngine.EventSystems.EventTrigger.Entry)o;
			// Slot 2 is checked against the enum type before the cast, so a wrong type stops here
			// and eventID is never written.
			UnityEngine.EventSystems.EventTriggerType arg0 = (UnityEngine.EventSystems.EventTriggerType)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.EventTriggerType));
			obj.eventID = arg0;
			// Returns 0 because a setter leaves no results for Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.EventTrigger.Entry obj = (UnityEngine.EventSystems.EventTrigger.Entry)o;
			// The generic CheckObject checks slot 2 against TriggerEvent before the value is
			// assigned to callback.
			UnityEngine.EventSystems.EventTrigger.TriggerEvent arg0 = (UnityEngine.EventSystems.EventTrigger.TriggerEvent)ToLua.CheckObject<UnityEngine.EventSystems.EventTrigger.TriggerEvent>(L, 2);
			obj.callback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}
}
