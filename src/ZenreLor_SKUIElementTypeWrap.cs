/*
 * Exposes the SKUIElementType enum to Lua through ToLua. Register fills the enum's table with one
 * read-only getter per value and an IntToEnum function, then hooks the type's check and push so
 * other bindings can pass the enum to and from Lua. Each getter pushes one constant and returns 1,
 * the number of results Lua receives.
 */
using System;
using LuaInterface;

// Lua binding for the SKUIElementType values that ZenreLor_SKUIWrap reads as boxed enums.
public class ZenreLor_SKUIElementTypeWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction must sit between BeginEnum and EndEnum. Values are
		// registered by name, so a value added to SKUIElementType needs its own getter and line
		// here.
		L.BeginEnum(typeof(ZenreLor.SKUIElementType));
		L.RegVar("Transform", get_Transform, null);
		L.RegVar("Label", get_Label, null);
		L.RegVar("Button", get_Button, null);
		L.RegVar("Image", get_Image, null);
		L.RegVar("Texture", get_Texture, null);
		L.RegVar("Toggle", get_Toggle, null);
		L.RegVar("Slider", get_Slider, null);
		L.RegVar("ScrollView", get_ScrollView, null);
		L.RegVar("LoopScrollView", get_LoopScrollView, null);
		L.RegVar("InputField", get_InputField, null);
		L.RegVar("ImageSwitcher", get_ImageSwitcher, null);
		L.RegVar("AnimationText", get_AnimationText, null);
		L.RegVar("HeadBar", get_HeadBar, null);
		L.RegVar("ParticleRender", get_ParticleRender, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let the generic TypeTraits and StackTraits paths check and push this enum
		// through the functions below.
		TypeTraits<ZenreLor.SKUIElementType>.Check = CheckType;
		StackTraits<ZenreLor.SKUIElementType>.Push = Push;
	}

	static void Push(IntPtr L, ZenreLor.SKUIElementType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZenreLor.SKUIElementType), L, pos);
	}

	/// <summary>
	/// Marks the method as callable from native Lua code, which ahead-of-time compiled builds need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Transform(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.Transform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Label(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.Label);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Button(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.Button);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Image(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.Image);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Texture(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.Texture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Toggle(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.Toggle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slider(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.Slider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollView(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.ScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoopScrollView(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.LoopScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InputField(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.InputField);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ImageSwitcher(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.ImageSwitcher);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimationText(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.AnimationText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeadBar(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.HeadBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ParticleRender(IntPtr L)
	{
		ToLua.Push(L, ZenreLor.SKUIElementType.ParticleRender);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the cast truncates toward zero, so 2.7
		// gives 2. A non-number gives 0. The enum cast below does not check the range, so an
		// integer with no named value is pushed as it is.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZenreLor.SKUIElementType o = (ZenreLor.SKUIElementType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
