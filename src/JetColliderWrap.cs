/*
 * Binds the JetCollider MonoBehaviour for Lua. Register exposes setCallback, the integer
 * properties uid and type through getter and setter stubs, Unity-aware equality, and a factory
 * that turns a Lua function into a JetCollider.onColliderTrigger delegate. Lua code can build a
 * delegate with that factory, or pass a Lua function straight to setCallback, which converts it
 * itself. Each stub reports C# exceptions as Lua errors.
 */
using System;
using UnityEngine;
using LuaInterface;

public class JetColliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is given as the base type, so the class is registered as inheriting from
		// it.
		L.BeginClass(typeof(JetCollider), typeof(MonoBehaviour));
		L.RegFunction("setCallback", new LuaInterface.LuaCSFunction(setCallback));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so Lua reads and writes collider.uid like a field.
		L.RegVar("uid", new LuaInterface.LuaCSFunction(get_uid), new LuaInterface.LuaCSFunction(set_uid));
		L.RegVar("type", new LuaInterface.LuaCSFunction(get_type), new LuaInterface.LuaCSFunction(set_type));
		// Registering the delegate type's name lets Lua call JetCollider.onColliderTrigger(fn) to
		// wrap a function as a delegate.
		L.RegFunction("onColliderTrigger", new LuaInterface.LuaCSFunction(JetCollider_onColliderTrigger));
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Index 1 is the collider itself, so Lua calls collider:setCallback(fn) with a colon,
			// and the count of 2 covers self plus the callback.
			JetCollider obj = (JetCollider)LuaInterface.ToLua.CheckObject<JetCollider>(L, 1);
			// CheckDelegate converts the Lua value at index 2 into the delegate type that
			// setCallback expects.
			JetCollider.onColliderTrigger arg0 = (JetCollider.onColliderTrigger)LuaInterface.ToLua.CheckDelegate<JetCollider.onColliderTrigger>(L, 2);
			obj.setCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded == rather than Lua reference
			// identity, so two Lua handles to one collider compare equal.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uid(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the object it read, which may be
		// null, to toluaL_exception together with the nil-index message.
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			JetCollider obj = (JetCollider)o;
			int ret = obj.uid;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			JetCollider obj = (JetCollider)o;
			int ret = obj.type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uid(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			JetCollider obj = (JetCollider)o;
			// The Lua number is truncated toward zero, so collider.uid = 7.8 stores 7; set_type
			// converts its value the same way.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.uid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			JetCollider obj = (JetCollider)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int JetCollider_onColliderTrigger(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// With one argument the delegate calls the Lua function alone; any other count takes
			// the else path, which needs a function at index 1 and a table at index 2, and the
			// table is bound into the delegate with it.
			if(count == 1)
			{
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				Delegate o = LuaInterface.DelegateTraits<JetCollider.onColliderTrigger>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate o = LuaInterface.DelegateTraits<JetCollider.onColliderTrigger>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
