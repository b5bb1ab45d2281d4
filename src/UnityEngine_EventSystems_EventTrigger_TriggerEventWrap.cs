/*
 * Exposes EventTrigger.TriggerEvent to Lua with UnityEvent<BaseEventData> passed as its base type,
 * so only a constructor and __tostring are registered here.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_EventTrigger_TriggerEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.EventTrigger.TriggerEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.EventSystems.BaseEventData>), null);
		L.RegFunction("New", _CreateUnityEngine_EventSystems_EventTrigger_TriggerEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_EventSystems_EventTrigger_TriggerEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments; any other argument count raises a Lua error that names
			// this constructor.
			if (count == 0)
			{
				UnityEngine.EventSystems.EventTrigger.TriggerEvent obj = new UnityEngine.EventSystems.EventTrigger.TriggerEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.EventSystems.EventTrigger.TriggerEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
