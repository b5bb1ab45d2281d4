/*
 * Exposes LinkImageText.HrefClickEvent, registered with UnityEvent<string> as its base, to Lua
 * with only a zero-argument New constructor and a __tostring; calling New with any argument raises
 * a Lua error instead of building an event.
 */
using System;
using LuaInterface;

public class LinkImageText_HrefClickEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LinkImageText.HrefClickEvent), typeof(UnityEngine.Events.UnityEvent<System.String>));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateLinkImageText_HrefClickEvent));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLinkImageText_HrefClickEvent(IntPtr L)
	{
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if(count == 0)
			{
				// The new event is pushed as a Lua object, and returning 1 makes it New's single
				// result.
				LinkImageText.HrefClickEvent obj = new LinkImageText.HrefClickEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LinkImageText.HrefClickEvent.New");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
