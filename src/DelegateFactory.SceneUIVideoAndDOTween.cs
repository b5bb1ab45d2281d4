/*
 * Converts between Lua values and a fixed set of Unity, UI, video, DOTween and XYTarArchiver
 * callback delegate types. Each delegate type gets two private members: a Check_ method that asks
 * TypeChecker.CheckDelegateType whether the Lua value at stack index pos fits that exact type, and
 * a Push_ method that places a C# delegate onto the Lua state L. Every type except the one-Scene
 * action also gets a public factory that turns a LuaFunction, an optional LuaTable self and a flag
 * into a delegate of that type. The factories keep no state between calls: each call builds a
 * fresh delegate and, when a function is given, a fresh per-type _Event wrapper.
 */
using System;
using LuaInterface;
using UnityEngine;


public partial class DelegateFactory
{

	/// <summary>
	/// This method is private, so it can be reached only from DelegateFactory's own members, in any
	/// of its partial files. It returns whatever TypeChecker decides for the closed type
	/// UnityAction&lt;Scene&gt; at stack index pos.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
	}
	
	/// <summary>
	/// The delegate goes straight to ToLua.Push with no null check here, so any null handling is
	/// left to that overload.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		// ToLua's general delegate overload of Push takes the typed callback. Each Push_ method
		// in this file relies on that same overload.
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// UnityAction&lt;Scene, Scene&gt; is a different closed generic type from
	/// UnityAction&lt;Scene&gt;, which is why it needs its own checker and pusher.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>), L, pos);
	}
	
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// The arguments choose one of three results. A null func ignores both self and flag. A false
	/// flag uses func only and binds the wrapper's Call method. A true flag keeps func and self
	/// together and binds CallWithSelf.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function still produces a callable delegate, so invoking the result never needs a
		// null check. The empty lambda drops both Scene arguments.
		if(func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			// Only func reaches the wrapper here, even if self is non-null. For example, (f, t,
			// false) builds the same kind of wrapper as (f, null, false).
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			// The method-group conversion binds d to this particular wrapper instance. The wrapper
			// therefore stays reachable for as long as the delegate does.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.Call;
			// The MethodInfo is read back from d after binding and stored on the wrapper. This
			// records which of the wrapper's two entry points, Call or CallWithSelf, the returned
			// delegate actually uses.
			target.method = d.Method;
			return d;
		}
		else
		{
			// The two-argument constructor stores both the function and the table, for the
			// self-passing form.
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func,self);
			// A call such as (f, t, true) lands here. The delegate targets CallWithSelf, so
			// target.method ends up holding CallWithSelf's MethodInfo rather than Call's.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// This checks the nested delegate type ReapplyDrivenProperties, whose single parameter is a
	/// RectTransform.
	/// </summary>
	private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
	}
	
	private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
	{
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// The same three-way split as the two-Scene factory, here for a callback that takes one
	/// RectTransform.
	/// </summary>
	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The empty fallback discards the RectTransform it is given.
			UnityEngine.RectTransform.ReapplyDrivenProperties fn = (UnityEngine.RectTransform param0) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			// This branch passes no self to the wrapper, so only Call is usable.
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func,self);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// Canvas.WillRenderCanvases takes no parameters and returns nothing. The wrappers built below
	/// therefore have no arguments to forward.
	/// </summary>
	private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}
	
	private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// This factory has the same null, no-flag and flag paths as the others, for a parameterless
	/// callback.
	/// </summary>
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The parameterless fallback does nothing at all when invoked.
			UnityEngine.Canvas.WillRenderCanvases fn = () =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func,self);
			UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// This checks for UnityAction&lt;float&gt;; other single-value actions such as bool or Vector2
	/// are different closed types with their own checkers.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<float>), L, pos);
	}
	
	private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<float> o)
	{
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// For example, (null, t, true) returns the empty float lambda below; neither self nor flag is
	/// read on that path.
	/// </summary>
	public UnityEngine.Events.UnityAction<float> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback ignores the float value passed to it.
			UnityEngine.Events.UnityAction<float> fn = (float param0) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<float> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func,self);
			UnityEngine.Events.UnityAction<float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// InputField.OnValidateInput is the only delegate in this set whose fallback returns a value,
	/// a char, so its null case cannot be an empty body.
	/// </summary>
	private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}
	
	private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// The wrappers below are bound to a delegate that returns char, so their Call and CallWithSelf
	/// must match that return type for the conversion to compile.
	/// </summary>
	public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback takes (string, int, char) and returns default(char), which is '\0',
			// rather than echoing the added character. For example, the input ("ab", 2, 'c')
			// yields '\0', not 'c'.
			UnityEngine.UI.InputField.OnValidateInput fn = (string param0, int param1, char param2) =>
			{
				return default(char);
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func,self);
			UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// This checks for the event-system action whose single argument is a BaseEventData.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>), L, pos);
	}
	
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> o)
	{
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// The factory follows the same pattern for UnityAction&lt;BaseEventData&gt;; the flag alone
	/// picks Call or CallWithSelf.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> fn = (UnityEngine.EventSystems.BaseEventData param0) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// This nested delegate on LoopScrollRect takes a LoopScrollRect, a LoopScrollCell and an int.
	/// </summary>
	private bool Check_UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange), L, pos);
	}
	
	private void Push_UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange(IntPtr L, UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The empty fallback ignores the scroll rect, the cell and the index alike.
			UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange fn = (UnityEngine.UI.LoopScrollRect param0, UnityEngine.UI.LoopScrollCell param1, int param2) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			// Without the flag, self is dropped and the delegate runs through Call.
			UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange_Event target = new UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange_Event(func);
			UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange_Event target = new UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange_Event(func,self);
			UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// UnityAction&lt;int, int, int&gt; is unrelated to the LoopScrollRect callback even though
	/// both end in an int parameter, so each keeps its own check.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_int_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<int, int, int>), L, pos);
	}
	
	private void Push_UnityEngine_Events_UnityAction_int_int_int(IntPtr L, UnityEngine.Events.UnityAction<int, int, int> o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.Events.UnityAction<int, int, int> UnityEngine_Events_UnityAction_int_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback accepts three ints and does nothing with them.
			UnityEngine.Events.UnityAction<int, int, int> fn = (int param0, int param1, int param2) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_int_int_int_Event target = new UnityEngine_Events_UnityAction_int_int_int_Event(func);
			UnityEngine.Events.UnityAction<int, int, int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_int_int_Event target = new UnityEngine_Events_UnityAction_int_int_int_Event(func,self);
			UnityEngine.Events.UnityAction<int, int, int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// This checks for a single-Vector2 action.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
	}
	
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The Vector2 argument is discarded when no Lua function was given.
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> fn = (UnityEngine.Vector2 param0) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// VideoPlayer.EventHandler receives only the VideoPlayer that raised it.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_EventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.EventHandler), L, pos);
	}
	
	private void Push_UnityEngine_Video_VideoPlayer_EventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.EventHandler o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.Video.VideoPlayer.EventHandler UnityEngine_Video_VideoPlayer_EventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback takes the VideoPlayer and ignores it.
			UnityEngine.Video.VideoPlayer.EventHandler fn = (UnityEngine.Video.VideoPlayer param0) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_EventHandler_Event target = new UnityEngine_Video_VideoPlayer_EventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.EventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_EventHandler_Event target = new UnityEngine_Video_VideoPlayer_EventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.EventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// ErrorEventHandler adds a string to the VideoPlayer argument, making it one of the
	/// two-parameter video callbacks along with the time and frame handlers below.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_ErrorEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), L, pos);
	}
	
	private void Push_UnityEngine_Video_VideoPlayer_ErrorEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.ErrorEventHandler o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.Video.VideoPlayer.ErrorEventHandler UnityEngine_Video_VideoPlayer_ErrorEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// Both the player and the string are dropped by the empty fallback.
			UnityEngine.Video.VideoPlayer.ErrorEventHandler fn = (UnityEngine.Video.VideoPlayer param0, string param1) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// TimeEventHandler pairs the VideoPlayer with a double.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_TimeEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), L, pos);
	}
	
	private void Push_UnityEngine_Video_VideoPlayer_TimeEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.TimeEventHandler o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.Video.VideoPlayer.TimeEventHandler UnityEngine_Video_VideoPlayer_TimeEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The double argument is ignored, as is the player.
			UnityEngine.Video.VideoPlayer.TimeEventHandler fn = (UnityEngine.Video.VideoPlayer param0, double param1) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.TimeEventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.TimeEventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// FrameReadyEventHandler pairs the VideoPlayer with a long rather than a double, so its
	/// wrapper type differs from the time handler's.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), L, pos);
	}
	
	private void Push_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.FrameReadyEventHandler o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.Video.VideoPlayer.FrameReadyEventHandler UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback discards the player and the long value.
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler fn = (UnityEngine.Video.VideoPlayer param0, long param1) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// This checks for UnityAction&lt;bool&gt;.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
	}
	
	private void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<bool> o)
	{
		ToLua.Push(L, o);
	}
	
	public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The bool value is ignored by the empty fallback.
			UnityEngine.Events.UnityAction<bool> fn = (bool param0) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
			UnityEngine.Events.UnityAction<bool> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func,self);
			UnityEngine.Events.UnityAction<bool> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// DOTween's TweenCallback is parameterless, like Canvas.WillRenderCanvases, but it is a
	/// distinct delegate type with its own wrapper.
	/// </summary>
	private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}
	
	private void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
	{
		ToLua.Push(L, o);
	}
	
	public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The empty fallback means a null Lua function can still be handed to any DOTween API
			// expecting a TweenCallback.
			DG.Tweening.TweenCallback fn = () =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
			DG.Tweening.TweenCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func,self);
			DG.Tweening.TweenCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
	/// <summary>
	/// XYTarArchiver.ProgressCallback is a nested delegate taking two long arguments.
	/// </summary>
	private bool Check_XYTarArchiver_ProgressCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(XYTarArchiver.ProgressCallback), L, pos);
	}
	
	private void Push_XYTarArchiver_ProgressCallback(IntPtr L, XYTarArchiver.ProgressCallback o)
	{
		ToLua.Push(L, o);
	}
	
	public XYTarArchiver.ProgressCallback XYTarArchiver_ProgressCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// Both long arguments are discarded when func is null.
			XYTarArchiver.ProgressCallback fn = (long param0, long param1) =>
			{
			};
			
			return fn;
		}
		
		if(!flag)
		{
			XYTarArchiver_ProgressCallback_Event target = new XYTarArchiver_ProgressCallback_Event(func);
			XYTarArchiver.ProgressCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// As in every factory here, a true flag sends func and self into the wrapper together,
			// and CallWithSelf becomes the delegate body recorded in target.method.
			XYTarArchiver_ProgressCallback_Event target = new XYTarArchiver_ProgressCallback_Event(func,self);
			XYTarArchiver.ProgressCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
}
