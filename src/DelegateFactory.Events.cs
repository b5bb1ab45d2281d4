/*
 * Turns Lua functions into C# callbacks. Each nested class passes a LuaFunction, and in its second
 * constructor also a LuaTable, to its LuaDelegate base; its methods read them back as func and
 * self. Every Call and CallWithSelf follows the same order: BeginPCall, push self if used, push
 * the C# arguments left to right, PCall, read any result, then EndPCall. Results are read with
 * CheckBoolean, CheckString, CheckNumber or CheckValue<T> while still on the Lua stack, and
 * CheckNumber's double is cast to the declared return type. The static dict starts empty, and
 * factory is a single instance created with the class's static fields.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// What the other DelegateFactory files don't declare: the creator type, the registry, the instance
/// that holds the factories, and one event class per registered delegate type. Each event class keeps
/// the Lua function (and self for the self form); Call pushes the C# arguments and runs the function,
/// CallWithSelf pushes self first. Delegates with a result read the function's first return value.
/// </summary>
public partial class DelegateFactory
{
	/// <summary>
	/// Shape every registered creator must have: it takes the Lua function, a self table and a bool
	/// flag, and returns the built callback typed only as Delegate.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
	/// <summary>
	/// Maps a C# delegate type to the creator that builds it. A Dictionary holds one creator per
	/// Type, so Add with a Type already present throws, while assigning through the indexer
	/// replaces the earlier creator.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Wraps a Lua function as a callback that takes nothing and returns nothing; Call runs it with
	/// no arguments, and whatever it returns is never read.
	/// </summary>
	public class System_Action_Event : LuaDelegate
	{
		/// <summary>
		/// Plain form: only the function is given, so Call, which pushes no self, is the method
		/// that matches it.
		/// </summary>
		public System_Action_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// Self form: the table is kept with the function so CallWithSelf can pass it as the first
		/// Lua argument, as Lua's colon method syntax expects.
		/// </summary>
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// Opens the call; each Push after this adds one argument, and PCall runs the function
			// with everything pushed since BeginPCall.
			func.BeginPCall();
			func.PCall();
			// Closes the call that BeginPCall opened; each method in this file pairs the two, so
			// every call starts from the same stack state.
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			// Self is pushed before any C# argument, so a Lua function written as function t:f()
			// receives the table as its self.
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Same shape as the Action wrapper, but for UnityAction, the delegate type UnityEvent
	/// listeners take, so a Lua function can serve as a parameterless listener.
	/// </summary>
	public class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Answers a yes or no test on one int; Lua's first return value decides, so a
	/// List&lt;int&gt;.FindAll given this predicate keeps exactly the items Lua returns true for.
	/// </summary>
	public class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// With param0 = 4 and a Lua body of return x % 2 == 0, the call returns true; with 5 it
		/// returns false.
		/// </summary>
		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The boolean is read before EndPCall because that call resets the stack and the
			// returned value would no longer be there to read.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Forwards one int to the Lua function; there is no result, so whatever Lua returns is dropped
	/// when the call closes.
	/// </summary>
	public class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Orders two ints for sorting: Lua returns a negative number when param0 comes first, zero
	/// when they are equal, a positive number otherwise; return a - b gives ascending order.
	/// </summary>
	public class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The double from Lua is cast to int, which truncates toward zero: a return of 0.7
			// becomes 0 and reads as equal, and -1.5 becomes -1.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Maps one int to another through Lua: param0 goes in as the only argument, and the first
	/// return value comes back as the result.
	/// </summary>
	public class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// A Lua result of 3.9 comes back as 3, since casting the double to int drops the
			// fraction.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Getter half of a DOTween float pair: the tween calls it to learn the current value, which
	/// the Lua function returns as a number.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call()
		{
			func.BeginPCall();
			func.PCall();
			// Narrowing the double to float can round: a Lua value of 0.1 becomes the nearest
			// float, about 0.100000001.
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public float CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Setter half of the float pair: the tween passes each new interpolated value here, Lua
	/// applies it, and nothing is returned.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Double getter: no cast is needed, because CheckNumber already yields a double, so the Lua
	/// number keeps its full precision.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public double Call()
		{
			func.BeginPCall();
			func.PCall();
			double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Pushes each double the tween produces to Lua without conversion; the self form passes the
	/// table ahead of it.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(double param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(double param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Int getter: the Lua number is truncated to int, so a Lua value of 10.6 hands the tween 10.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Int setter: each int value the tween produces is pushed to Lua as one argument.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Unsigned getter: a Lua value of 42.9 is cast to 42, and the number has to be zero or more to
	/// fit a uint.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public uint Call()
		{
			func.BeginPCall();
			func.PCall();
			uint ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public uint CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			uint ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Pushes the tween's uint value through the Push overload picked at compile time from param0's
	/// static type.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(uint param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Long getter: the value travels through a double, so Lua integers above 2^53
	/// (9007199254740992) may not come back exactly.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public long Call()
		{
			func.BeginPCall();
			func.PCall();
			long ret = (long)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public long CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			long ret = (long)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Pushes each long the tween produces; overload resolution picks the long Push from the
	/// parameter's static type.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Unsigned 64-bit getter, read like the long one: CheckNumber's double is cast to ulong, and
	/// any fraction is dropped.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public ulong Call()
		{
			func.BeginPCall();
			func.PCall();
			ulong ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public ulong CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			ulong ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Hands each ulong value to Lua; the self form inserts the table first, so each Lua parameter
	/// moves one place to the right.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ulong param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// String getter: CheckString reads the first return value as a string, which becomes the
	/// tween's current text.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call()
		{
			func.BeginPCall();
			func.PCall();
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public string CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// String setter: the tween's current text is pushed as one string argument for Lua to use.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// The struct getters from here on use CheckValue&lt;T&gt; rather than CheckNumber and convert
	/// the first Lua return into the Unity value type named by T.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Vector2 setter: the vector goes out in one Push call, so Lua receives it as one argument
	/// rather than as separate x and y numbers.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Vector3 getter: as with Vector2, the Lua function returns one value that
	/// CheckValue&lt;Vector3&gt; converts, read before the call closes.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Vector3 setter: each 3-component value the tween produces is passed to Lua as a single
	/// argument.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Four-component getter: the first Lua return supplies x, y, z and w together through
	/// CheckValue&lt;Vector4&gt;.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Vector4 setter: one Push per call, carrying the whole vector.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Rotation getter: Lua returns a quaternion value, which CheckValue&lt;Quaternion&gt;
	/// converts; nothing here builds it from angles.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Rotation setter: each interpolated quaternion is pushed as it is, with no conversion to
	/// Euler angles in this method.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Color getter: the Lua return is converted to a Color struct, so a color tween can start from
	/// the value Lua reports.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Color CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Color setter: pushes each in-between color, alpha included, for Lua to apply.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Rect getter: CheckValue&lt;Rect&gt; turns the first Lua return into a Rect struct.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Rect CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Rect setter: the rectangle is pushed as one value, after self when the self form is used.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// RectOffset is a class, unlike the structs above, so this getter returns a reference to
	/// whatever object the conversion yields.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// RectOffset setter: passes the tween's current offset value to Lua as one argument.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches Camera.CameraCallback, which takes the camera being processed; that camera is the
	/// only argument Lua receives.
	/// </summary>
	public class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches Application.LowMemoryCallback: no arguments and no result, so Lua is only told that
	/// the callback fired.
	/// </summary>
	public class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches Application.AdvertisingIdentifierCallback: the identifier string, the tracking flag
	/// and the error string are pushed in that order and fill Lua's first three parameters.
	/// </summary>
	public class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			// With self, Lua receives four values: the table, then the identifier, the flag and
			// the error string.
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Log hook in Unity's order: the message text, the stack trace, then the LogType enum value,
	/// each as its own Lua argument.
	/// </summary>
	public class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches AudioClip.PCMReaderCallback: the float[] sample buffer Unity passes is the single
	/// argument Lua receives.
	/// </summary>
	public class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches AudioClip.PCMSetPositionCallback: the new sample position arrives in Lua as one int.
	/// </summary>
	public class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches Action&lt;AsyncOperation&gt;, the type of AsyncOperation.completed, so Lua is handed
	/// the operation object that triggered it.
	/// </summary>
	public class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AsyncOperation param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AsyncOperation param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Two arguments, an SKAsset and then a UnityEngine.Object, are passed to Lua in that order.
	/// </summary>
	public class ZenreLor_SKAsset_AsyncCreateEndCall_Event : LuaDelegate
	{
		public ZenreLor_SKAsset_AsyncCreateEndCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKAsset_AsyncCreateEndCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.SKAsset param0, UnityEngine.Object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.SKAsset param0, UnityEngine.Object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Array form of the previous wrapper: SKAsset[] and then UnityEngine.Object[], each pushed
	/// with one Push call.
	/// </summary>
	public class ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall_Event : LuaDelegate
	{
		public ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.SKAsset[] param0, UnityEngine.Object[] param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.SKAsset[] param0, UnityEngine.Object[] param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Hands one SKAssetsRequest to Lua and reads nothing back.
	/// </summary>
	public class System_Action_ZenreLor_SKAssetsRequest_Event : LuaDelegate
	{
		public System_Action_ZenreLor_SKAssetsRequest_Event(LuaFunction func) : base(func) { }
		public System_Action_ZenreLor_SKAssetsRequest_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.SKAssetsRequest param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.SKAssetsRequest param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// No-argument callback: Lua is run with nothing pushed, or only the table when the self form
	/// is used.
	/// </summary>
	public class ZenreLor_SKDestroySelf_DestroySelfCall_Event : LuaDelegate
	{
		public ZenreLor_SKDestroySelf_DestroySelfCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKDestroySelf_DestroySelfCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Two longs pushed in order: Lua's first parameter gets param0 and its second gets param1, and
	/// the self form shifts both by one.
	/// </summary>
	public class ZenreLor_SKDownload_DownloadProcessCall_Event : LuaDelegate
	{
		public ZenreLor_SKDownload_DownloadProcessCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKDownload_DownloadProcessCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// An int and then a string reach Lua as two arguments, in that order.
	/// </summary>
	public class ZenreLor_SKDownload_CompletedCall_Event : LuaDelegate
	{
		public ZenreLor_SKDownload_CompletedCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKDownload_CompletedCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// The only wrapper here that takes object[] and returns object: CheckValue&lt;object&gt; reads
	/// the first Lua return as whatever C# object it converts to.
	/// </summary>
	public class ZenreLor_SKEventListener_EventCallBack_Event : LuaDelegate
	{
		public ZenreLor_SKEventListener_EventCallBack_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKEventListener_EventCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The whole array goes out in one Push call, so Lua gets one argument rather than one
		/// parameter per element.
		/// </summary>
		public object Call(object[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			object ret = func.CheckValue<object>();
			func.EndPCall();
			return ret;
		}

		public object CallWithSelf(object[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			object ret = func.CheckValue<object>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Passes an ISKMessage to Lua; the parameter is typed as the interface, so overload resolution
	/// sees that static type, whatever the object behind it.
	/// </summary>
	public class ZenreLor_SKNetwork_DecodeDelegate_Event : LuaDelegate
	{
		public ZenreLor_SKNetwork_DecodeDelegate_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKNetwork_DecodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.ISKMessage param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.ISKMessage param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// No-argument callback: Lua learns only that it fired, and nothing is read back.
	/// </summary>
	public class ZenreLor_SKNetwork_Socket_ConnectOKCall_Event : LuaDelegate
	{
		public ZenreLor_SKNetwork_Socket_ConnectOKCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKNetwork_Socket_ConnectOKCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Disconnect counterpart with the same no-argument shape.
	/// </summary>
	public class ZenreLor_SKNetwork_Socket_DisconnectCall_Event : LuaDelegate
	{
		public ZenreLor_SKNetwork_Socket_DisconnectCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKNetwork_Socket_DisconnectCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes a read stream and then an int to Lua, stream first.
	/// </summary>
	public class ZenreLor_SKNetwork_Socket_ReceivedCall_Event : LuaDelegate
	{
		public ZenreLor_SKNetwork_Socket_ReceivedCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKNetwork_Socket_ReceivedCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.ISKReadStream param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.ISKReadStream param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one string to Lua and reads no value back.
	/// </summary>
	public class ZenreLor_SKNetwork_Socket_ErrorCall_Event : LuaDelegate
	{
		public ZenreLor_SKNetwork_Socket_ErrorCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKNetwork_Socket_ErrorCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes the SKNetwork_WWW object to Lua whenever the callback is invoked.
	/// </summary>
	public class ZenreLor_SKNetwork_WWW_WWWCompleteCall_Event : LuaDelegate
	{
		public ZenreLor_SKNetwork_WWW_WWWCompleteCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKNetwork_WWW_WWWCompleteCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.SKNetwork_WWW param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.SKNetwork_WWW param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Forwards one string to Lua and reads no result.
	/// </summary>
	public class ZenreLor_SKPlatformListener_PlatformCall_Event : LuaDelegate
	{
		public ZenreLor_SKPlatformListener_PlatformCall_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKPlatformListener_PlatformCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Takes object[] like the event callback above but reads no result, so anything Lua returns is
	/// dropped.
	/// </summary>
	public class ZenreLor_SKThreadFunction_SKThreadVoidDelegate_Event : LuaDelegate
	{
		public ZenreLor_SKThreadFunction_SKThreadVoidDelegate_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKThreadFunction_SKThreadVoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(object[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(object[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Two longs pushed in order for the gzip archiver's progress delegate.
	/// </summary>
	public class ZenreLor_SKGzipArchiver_ProgressCallback_Event : LuaDelegate
	{
		public ZenreLor_SKGzipArchiver_ProgressCallback_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKGzipArchiver_ProgressCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Finish notice with no arguments and no result.
	/// </summary>
	public class ZenreLor_SKGzipArchiver_FinishCallback_Event : LuaDelegate
	{
		public ZenreLor_SKGzipArchiver_FinishCallback_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKGzipArchiver_FinishCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Same two-long shape as the gzip progress wrapper, for the zip archiver's delegate instead.
	/// </summary>
	public class ZenreLor_SKZipArchiver_ProgressCallback_Event : LuaDelegate
	{
		public ZenreLor_SKZipArchiver_ProgressCallback_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKZipArchiver_ProgressCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zip archiver finish notice, with no arguments.
	/// </summary>
	public class ZenreLor_SKZipArchiver_FinishCallback_Event : LuaDelegate
	{
		public ZenreLor_SKZipArchiver_FinishCallback_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKZipArchiver_FinishCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches UnityAction&lt;string&gt;, the listener type UnityEvent&lt;string&gt; takes; the
	/// string is Lua's only argument.
	/// </summary>
	public class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Spine track callback: the TrackEntry passed by the animation state, for example on start or
	/// completion, is the single argument.
	/// </summary>
	public class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Spine event callback: the TrackEntry comes first, then the Spine.Event fired from the
	/// animation.
	/// </summary>
	public class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Spine bone update callback: Lua receives the ISkeletonAnimation whose bones are being
	/// updated.
	/// </summary>
	public class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
	{
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.ISkeletonAnimation param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Receives the SkeletonRenderer that raised the callback as one argument.
	/// </summary>
	public class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Receives the MeshGeneratorBuffers object as one argument.
	/// </summary>
	public class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
	{
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Receives the SkeletonRendererInstruction as one argument.
	/// </summary>
	public class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches the UnityAction&lt;Scene, LoadSceneMode&gt; that SceneManager.sceneLoaded uses: the
	/// loaded Scene, then the mode, reach Lua as two arguments.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Single-Scene form, the shape SceneManager.sceneUnloaded uses.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Two-Scene form, the shape SceneManager.activeSceneChanged uses: the previously active scene
	/// first, then the new one.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches RectTransform.ReapplyDrivenProperties and passes the RectTransform that the callback
	/// names.
	/// </summary>
	public class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches Canvas.WillRenderCanvases: no arguments and no result, raised before canvases are
	/// rendered.
	/// </summary>
	public class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction&lt;float&gt;, the listener type of float events such as a slider's value change;
	/// the float is the only argument.
	/// </summary>
	public class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Matches InputField.OnValidateInput: the text so far, the insertion index and the typed char
	/// go to Lua, and the returned char is what the field inserts.
	/// </summary>
	public class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// Lua returns a character code, not a string: 65 becomes 'A', and 0 becomes '\0',
			// which InputField takes as rejecting the typed character.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Listener for events that carry BaseEventData, such as EventTrigger entries; the event data
	/// object is the only argument.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Three arguments in order: the LoopScrollRect, the LoopScrollCell, then an int.
	/// </summary>
	public class UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange_Event : LuaDelegate
	{
		public UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.UI.LoopScrollRect param0, UnityEngine.UI.LoopScrollCell param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.UI.LoopScrollRect param0, UnityEngine.UI.LoopScrollCell param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Three ints pushed in order, so Lua's parameters line up with param0, param1 and param2.
	/// </summary>
	public class UnityEngine_Events_UnityAction_int_int_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_int_int_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction&lt;Vector2&gt;, the listener type of ScrollRect.onValueChanged; the Vector2 is
	/// pushed as one value.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// VideoPlayer.EventHandler: the player raising the event is the single argument.
	/// </summary>
	public class UnityEngine_Video_VideoPlayer_EventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Video.VideoPlayer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// VideoPlayer error handler: the player, then the error message string.
	/// </summary>
	public class UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Video.VideoPlayer param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// VideoPlayer time handler: the player, then a double time value.
	/// </summary>
	public class UnityEngine_Video_VideoPlayer_TimeEventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Video.VideoPlayer param0, double param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0, double param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// VideoPlayer frame handler: the player, then the frame index as a long.
	/// </summary>
	public class UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Video.VideoPlayer param0, long param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0, long param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction&lt;bool&gt;, the listener type of a toggle's value change; the new bool is the
	/// only argument.
	/// </summary>
	public class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// DOTween's TweenCallback, used for hooks such as OnComplete, takes and returns nothing, so
	/// Lua is simply run.
	/// </summary>
	public class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Progress callback with two longs pushed in order.
	/// </summary>
	public class XYTarArchiver_ProgressCallback_Event : LuaDelegate
	{
		public XYTarArchiver_ProgressCallback_Event(LuaFunction func) : base(func) { }
		public XYTarArchiver_ProgressCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, long param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Finish callback without arguments.
	/// </summary>
	public class XYTarArchiver_FinishCallback_Event : LuaDelegate
	{
		public XYTarArchiver_FinishCallback_Event(LuaFunction func) : base(func) { }
		public XYTarArchiver_FinishCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Unlike the other archiver progress wrappers, this one passes a single float rather than two
	/// longs.
	/// </summary>
	public class ZenreLor_SKZipFileArchiver_ProgressCallback_Event : LuaDelegate
	{
		public ZenreLor_SKZipFileArchiver_ProgressCallback_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKZipFileArchiver_ProgressCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// No-argument finish callback for the zip-file archiver.
	/// </summary>
	public class ZenreLor_SKZipFileArchiver_FinishCallback_Event : LuaDelegate
	{
		public ZenreLor_SKZipFileArchiver_FinishCallback_Event(LuaFunction func) : base(func) { }
		public ZenreLor_SKZipFileArchiver_FinishCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Same ISKMessage argument as the SKNetwork decode wrapper, for the XYNetwork delegate type
	/// instead.
	/// </summary>
	public class XYFramework_XYNetwork_DecodeDelegate_Event : LuaDelegate
	{
		public XYFramework_XYNetwork_DecodeDelegate_Event(LuaFunction func) : base(func) { }
		public XYFramework_XYNetwork_DecodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.ISKMessage param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.ISKMessage param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// No-argument connect callback for XYNetwork.
	/// </summary>
	public class XYFramework_XYNetwork_Socket_ConnectOKCall_Event : LuaDelegate
	{
		public XYFramework_XYNetwork_Socket_ConnectOKCall_Event(LuaFunction func) : base(func) { }
		public XYFramework_XYNetwork_Socket_ConnectOKCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// No-argument disconnect callback for XYNetwork.
	/// </summary>
	public class XYFramework_XYNetwork_Socket_DisconnectCall_Event : LuaDelegate
	{
		public XYFramework_XYNetwork_Socket_DisconnectCall_Event(LuaFunction func) : base(func) { }
		public XYFramework_XYNetwork_Socket_DisconnectCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Read stream, then int, in the same order as the SKNetwork receive wrapper.
	/// </summary>
	public class XYFramework_XYNetwork_Socket_ReceivedCall_Event : LuaDelegate
	{
		public XYFramework_XYNetwork_Socket_ReceivedCall_Event(LuaFunction func) : base(func) { }
		public XYFramework_XYNetwork_Socket_ReceivedCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZenreLor.ISKReadStream param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZenreLor.ISKReadStream param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// One string argument, as in the SKNetwork error wrapper.
	/// </summary>
	public class XYFramework_XYNetwork_Socket_ErrorCall_Event : LuaDelegate
	{
		public XYFramework_XYNetwork_Socket_ErrorCall_Event(LuaFunction func) : base(func) { }
		public XYFramework_XYNetwork_Socket_ErrorCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction&lt;int&gt;, the listener type of int events such as a dropdown's value change;
	/// the index is the only argument.
	/// </summary>
	public class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Func&lt;string, string, Sprite&gt;: two strings go in, and the first Lua return is converted
	/// to a Sprite.
	/// </summary>
	public class System_Func_string_string_UnityEngine_Sprite_Event : LuaDelegate
	{
		public System_Func_string_string_UnityEngine_Sprite_Event(LuaFunction func) : base(func) { }
		public System_Func_string_string_UnityEngine_Sprite_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Sprite Call(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The Sprite is read while the result is still on the stack, before EndPCall resets
			// it.
			UnityEngine.Sprite ret = func.CheckValue<UnityEngine.Sprite>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Sprite CallWithSelf(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			UnityEngine.Sprite ret = func.CheckValue<UnityEngine.Sprite>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Parameterless wrapper for NodeShowInTurn's completion delegate.
	/// </summary>
	public class NodeShowInTurn_onAnimationComplete_Event : LuaDelegate
	{
		public NodeShowInTurn_onAnimationComplete_Event(LuaFunction func) : base(func) { }
		public NodeShowInTurn_onAnimationComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Fits ButtonEx.onLongPressedEvent: when a delegate bound to Call is stored in
	/// ButtonEx.onLongPressed, ButtonEx's Update runs it once per press after duration seconds.
	/// </summary>
	public class ButtonEx_onLongPressedEvent_Event : LuaDelegate
	{
		public ButtonEx_onLongPressedEvent_Event(LuaFunction func) : base(func) { }
		public ButtonEx_onLongPressedEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Fits ButtonEx.onLongPressReleaseEvent: ButtonEx's OnPointerUp runs it in place of onClick
	/// when the long press has already fired.
	/// </summary>
	public class ButtonEx_onLongPressReleaseEvent_Event : LuaDelegate
	{
		public ButtonEx_onLongPressReleaseEvent_Event(LuaFunction func) : base(func) { }
		public ButtonEx_onLongPressReleaseEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Fits ButtonEx.onClickEvent: ButtonEx's OnPointerUp runs it on release only if no long press
	/// fired during that press.
	/// </summary>
	public class ButtonEx_onClickEvent_Event : LuaDelegate
	{
		public ButtonEx_onClickEvent_Event(LuaFunction func) : base(func) { }
		public ButtonEx_onClickEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Parameterless wrapper for TypeWritterEffect's delegate.
	/// </summary>
	public class TypeWritterEffect_TypeWritterEffectDelegate_Event : LuaDelegate
	{
		public TypeWritterEffect_TypeWritterEffectDelegate_Event(LuaFunction func) : base(func) { }
		public TypeWritterEffect_TypeWritterEffectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action&lt;string&gt;: one string in, no result.
	/// </summary>
	public class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Four ints pushed in order, with no result read.
	/// </summary>
	public class JetCollider_onColliderTrigger_Event : LuaDelegate
	{
		public JetCollider_onColliderTrigger_Event(LuaFunction func) : base(func) { }
		public JetCollider_onColliderTrigger_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, int param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Lua receives five values: self, then the four ints, so function t:f(a, b, c, d) gets
		/// param0 to param3 in a to d.
		/// </summary>
		public void CallWithSelf(int param0, int param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes the login AccessToken object to Lua as one argument.
	/// </summary>
	public class FaceBookSDK_OnFBLoginSucced_Event : LuaDelegate
	{
		public FaceBookSDK_OnFBLoginSucced_Event(LuaFunction func) : base(func) { }
		public FaceBookSDK_OnFBLoginSucced_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Facebook.Unity.AccessToken param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Facebook.Unity.AccessToken param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// A bool and then a string reach Lua in that order.
	/// </summary>
	public class FaceBookSDK_OnFBLoginFaild_Event : LuaDelegate
	{
		public FaceBookSDK_OnFBLoginFaild_Event(LuaFunction func) : base(func) { }
		public FaceBookSDK_OnFBLoginFaild_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// One string argument and no result.
	/// </summary>
	public class FaceBookSDK_OnFBShareLinkSucced_Event : LuaDelegate
	{
		public FaceBookSDK_OnFBShareLinkSucced_Event(LuaFunction func) : base(func) { }
		public FaceBookSDK_OnFBShareLinkSucced_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Same bool-then-string order as the login failure wrapper.
	/// </summary>
	public class FaceBookSDK_OnFBShareLinkFaild_Event : LuaDelegate
	{
		public FaceBookSDK_OnFBShareLinkFaild_Event(LuaFunction func) : base(func) { }
		public FaceBookSDK_OnFBShareLinkFaild_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// One string argument passed to Lua.
	/// </summary>
	public class FaceBookSDK_OnGotFBMyInfo_Event : LuaDelegate
	{
		public FaceBookSDK_OnGotFBMyInfo_Event(LuaFunction func) : base(func) { }
		public FaceBookSDK_OnGotFBMyInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// One string argument passed to Lua; no value is read back.
	/// </summary>
	public class FaceBookSDK_OnGotFBFriendInGame_Event : LuaDelegate
	{
		public FaceBookSDK_OnGotFBFriendInGame_Event(LuaFunction func) : base(func) { }
		public FaceBookSDK_OnGotFBFriendInGame_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// A single string forwarded to Lua.
	/// </summary>
	public class FaceBookSDK_OnFBInvitedSucceed_Event : LuaDelegate
	{
		public FaceBookSDK_OnFBInvitedSucceed_Event(LuaFunction func) : base(func) { }
		public FaceBookSDK_OnFBInvitedSucceed_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// A single string forwarded; the next two wrappers have the same shape but are each bound to a
	/// different delegate type.
	/// </summary>
	public class GooglePlayManager_GPDelegate_Event : LuaDelegate
	{
		public GooglePlayManager_GPDelegate_Event(LuaFunction func) : base(func) { }
		public GooglePlayManager_GPDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// One string in, nothing returned.
	/// </summary>
	public class GoogleLoginManager_GPDelegate_Event : LuaDelegate
	{
		public GoogleLoginManager_GPDelegate_Event(LuaFunction func) : base(func) { }
		public GoogleLoginManager_GPDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// One string in, nothing returned; the self form adds the table ahead of it.
	/// </summary>
	public class GoogleIAPManager_GPIAPDelegate_Event : LuaDelegate
	{
		public GoogleIAPManager_GPIAPDelegate_Event(LuaFunction func) : base(func) { }
		public GoogleIAPManager_GPIAPDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Predicate&lt;string&gt;: Lua decides whether the string passes, and CheckBoolean reads its
	/// first return value.
	/// </summary>
	public class System_Predicate_string_Event : LuaDelegate
	{
		public System_Predicate_string_Event(LuaFunction func) : base(func) { }
		public System_Predicate_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Comparison&lt;string&gt; for sorting strings by a rule written in Lua; the sign of the
	/// returned number orders the pair.
	/// </summary>
	public class System_Comparison_string_Event : LuaDelegate
	{
		public System_Comparison_string_Event(LuaFunction func) : base(func) { }
		public System_Comparison_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// As in the int comparison, the double is truncated: -0.5 becomes 0, so the two
			// strings count as equal.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

}
