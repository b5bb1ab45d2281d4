/*
 * Exposes ButtonEx to Lua through tolua. Register maps Lua names to static callbacks that forward
 * pointer events, read and write duration and the three handler delegates, and build handler
 * delegates from Lua functions. A typical flow is to call one of the three factory functions
 * registered last with a Lua function, optionally with a self table. The resulting delegate is
 * then assigned through onClick, onLongPressed or onLongPressRelease. Every callback returns the
 * number of values it pushed and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ButtonExWrap
{
	public ButtonExWrap()
	{
	}

	/// <summary>
	/// BeginClass and EndClass bracket all registrations, and MonoBehaviour as the base lets Lua
	/// reach inherited members. The three factory names match the delegate type names, so Lua calls
	/// ButtonEx.onClickEvent(f) to build a handler for onClick.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ButtonEx), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("duration", get_duration, set_duration);
		L.RegVar("onLongPressed", get_onLongPressed, set_onLongPressed);
		L.RegVar("onLongPressRelease", get_onLongPressRelease, set_onLongPressRelease);
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegFunction("onClickEvent", ButtonEx_onClickEvent);
		L.RegFunction("onLongPressReleaseEvent", ButtonEx_onLongPressReleaseEvent);
		L.RegFunction("onLongPressedEvent", ButtonEx_onLongPressedEvent);
		L.EndClass();
	}

	/// <summary>
	/// Forwards a pointer-down event from Lua. It requires exactly two arguments, the button and
	/// the event data, and type-checks both. The property callbacks below instead cast without
	/// checking.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ButtonEx obj = (ButtonEx)ToLua.CheckObject<ButtonEx>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same contract as OnPointerDown and forwards to the button's pointer-up handling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ButtonEx obj = (ButtonEx)ToLua.CheckObject<ButtonEx>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua == using UnityEngine.Object's overloaded equality. A value that is not a Unity
	/// object fails the cast and raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters read the instance from index 1 without a type check. A nil instance throws
	/// on member access, and the caught error is reported with the object and the nil-index
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			float ret = obj.duration;
			// The float widens implicitly to the double that Lua stores; for example, 0.5f is
			// pushed as 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLongPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			ButtonEx.onLongPressedEvent ret = obj.onLongPressed;
			// Returns the delegate currently stored in the field; nothing is invoked.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLongPressRelease(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			ButtonEx.onLongPressReleaseEvent ret = obj.onLongPressRelease;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongPressRelease on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			ButtonEx.onClickEvent ret = obj.onClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			// Raises a Lua error for input that cannot be converted to a number, then narrows the
			// double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLongPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			// CheckDelegate converts the Lua value to the delegate type. Plain assignment replaces
			// any handler set earlier rather than adding to it, so if two scripts assign
			// onLongPressed, only the last one remains.
			ButtonEx.onLongPressedEvent arg0 = (ButtonEx.onLongPressedEvent)ToLua.CheckDelegate<ButtonEx.onLongPressedEvent>(L, 2);
			obj.onLongPressed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLongPressRelease(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			ButtonEx.onLongPressReleaseEvent arg0 = (ButtonEx.onLongPressReleaseEvent)ToLua.CheckDelegate<ButtonEx.onLongPressReleaseEvent>(L, 2);
			// Like the other setters, this overwrites the previous release handler instead of
			// combining with it.
			obj.onLongPressRelease = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongPressRelease on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ButtonEx obj = (ButtonEx)o;
			ButtonEx.onClickEvent arg0 = (ButtonEx.onClickEvent)ToLua.CheckDelegate<ButtonEx.onClickEvent>(L, 2);
			// Replaces the whole click handler; earlier handlers assigned from Lua are dropped.
			obj.onClick = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	/// <summary>
	/// Builds an onClickEvent delegate that wraps a Lua function. A call with (f) takes the first
	/// branch and wraps the function alone. A call with (f, t) takes the second branch, where t
	/// must be a table and is bound as self. Arguments after the second are not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ButtonEx_onClickEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// A missing or non-function first argument already failed in CheckLuaFunction, so
			// count is at least 1 here.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ButtonEx.onClickEvent>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ButtonEx.onClickEvent>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the same argument rules as ButtonEx_onClickEvent but produces an
	/// onLongPressReleaseEvent delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ButtonEx_onLongPressReleaseEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ButtonEx.onLongPressReleaseEvent>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ButtonEx.onLongPressReleaseEvent>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the same argument rules as ButtonEx_onClickEvent but produces an onLongPressedEvent
	/// delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ButtonEx_onLongPressedEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ButtonEx.onLongPressedEvent>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ButtonEx.onLongPressedEvent>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
