/*
 * Converts between Lua functions and concrete .NET delegate types. Each delegate type has three
 * members: a public factory, a private Check_ helper and a private Push_ helper. The factory wraps
 * a LuaFunction, and the LuaTable when flag is set, in a per-type _Event object and returns a
 * delegate bound to that object's Call or CallWithSelf method. Check_ passes the exact delegate
 * type, the Lua state pointer and a stack index to TypeChecker.CheckDelegateType. Push_ hands an
 * existing delegate to ToLua.Push. The factories share no state, and each call builds a fresh
 * wrapper, so nothing links two delegates made from the same function.
 */
using System;
using LuaInterface;

/// <summary>
/// Factories, Check_ and Push_ for the System delegate types, the DOTween getters and setters, and the
/// Facebook, Google and string callbacks not in DelegateFactory.XYFrameworkAndGame.cs, in the
/// order Register lists them. Same shape as the others: a null function gives a delegate that does
/// nothing (and returns the default value), flag chooses between Call and CallWithSelf.
/// </summary>
public partial class DelegateFactory
{
	/// <summary>
	/// Builds a System.Action that runs func when .NET code invokes it. Each call returns a new
	/// delegate bound to a new wrapper. Two calls with the same func therefore give delegates that
	/// Delegate.Equals reports as unequal, because their targets differ. A handler added with one
	/// of them cannot be removed with -= using the other; keep the returned delegate if it must be
	/// unsubscribed later.
	/// </summary>
	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		// A null func gives a lambda instead of a null delegate, so callers can invoke the result
		// without checking it first. The lambda holds no reference to func or self.
		if (func == null)
		{
			System.Action fn = () => { };
			return fn;
		}

		// When flag is false the one-argument constructor is used and self is never passed on, so
		// a table supplied alongside the function is ignored on this path.
		if (!flag)
		{
			System_Action_Event target = new System_Action_Event(func);
			// Binding the instance method Call makes the wrapper the delegate's Target. The
			// wrapper, and through it func, stays reachable for as long as anything holds the
			// delegate.
			System.Action d = target.Call;
			// Delegate.Method returns the MethodInfo of the bound method, here Call. It is read
			// from d, so this assignment must come after d is created.
			target.method = d.Method;
			return d;
		}
		else
		{
			// When flag is true, self is stored with func. Whether a null self is accepted is up
			// to the wrapper's constructor, since nothing here checks it.
			System_Action_Event target = new System_Action_Event(func, self);
			// Binding CallWithSelf instead of Call is the only difference from the other branch.
			System.Action d = target.CallWithSelf;
			// target.method now holds CallWithSelf's MethodInfo, so the stored value records which
			// of the two entry points this delegate uses.
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Passes the closed type System.Action, the state pointer L and the stack index pos to
	/// TypeChecker.CheckDelegateType, and returns that checker's answer unchanged.
	/// </summary>
	private bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	/// <summary>
	/// The static type of o decides at compile time which ToLua.Push overload is bound. Widening
	/// the parameter to Delegate or object could select a different overload.
	/// </summary>
	private void Push_System_Action(IntPtr L, System.Action o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Same steps as System_Action, but returns UnityEngine.Events.UnityAction. The two types share
	/// the signature void() yet cannot be converted to each other, which is why each has its own
	/// factory, checker and pusher.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback for a null func: invoking it, for example as a UnityEvent listener, has no
			// effect.
			UnityEngine.Events.UnityAction fn = () => { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			// A method group converts to UnityAction directly, because Call's signature matches
			// it.
			UnityEngine.Events.UnityAction d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		// The typeof argument must name the factory's return type exactly. Checking against
		// System.Action here would test a different type despite the identical signature.
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	/// <summary>
	/// Takes the UnityAction type specifically, so the compiler resolves ToLua.Push for that type
	/// and not for System.Action.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as a test on an int, for .NET APIs that take a Predicate&lt;int&gt; such as
	/// List&lt;int&gt;.Find, FindAll, Exists or RemoveAll.
	/// </summary>
	public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(bool) is false, so with no function every int fails the test. For example,
			// List<int>.Find then returns 0, FindAll returns an empty list, Exists returns false
			// and RemoveAll removes nothing.
			System.Predicate<int> fn = (int param0) => { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			// Call must accept one int and return bool for this method-group conversion to
			// compile.
			System.Predicate<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			// The with-self variant has the same int-to-bool signature; self only changes how the
			// wrapper calls into Lua.
			System.Predicate<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		// Predicate<int> is one closed generic type, and Predicate<string> is checked by its own
		// helper further down.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
	}

	private void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;int&gt; that passes its single int argument on to func through the
	/// wrapper.
	/// </summary>
	public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The argument is discarded in the fallback. Calling it with 5 does nothing and
			// returns.
			System.Action<int> fn = (int param0) => { };
			return fn;
		}

		if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			// The one-argument path again: self is not used at all.
			System.Action<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Action_int(IntPtr L, int pos)
	{
		// Only Action<int> is checked here. An Action without arguments is a separate type with
		// its own helper above.
		return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
	}

	private void Push_System_Action_int(IntPtr L, System.Action<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Comparison&lt;int&gt; for sorting. Its result is read only by sign: negative means
	/// the first argument orders first, zero means equal, and positive means the second orders
	/// first.
	/// </summary>
	public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Returns 0 for every pair, so all ints compare equal. For example, comparing 3 with 9
			// gives 0. List<int>.Sort with this comparer leaves the final order unspecified,
			// because that sort is not stable.
			System.Comparison<int> fn = (int param0, int param1) => { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			// Call must take two ints and return an int for this assignment to compile.
			System.Comparison<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			System.Comparison<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		// Comparison<int> and Comparison<string> are distinct closed types, each checked
		// separately.
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
	}

	private void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Func&lt;int, int&gt; that maps one int to another through func.
	/// </summary>
	public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Maps every input to default(int), so 7 becomes 0 and -3 becomes 0.
			System.Func<int, int> fn = (int param0) => { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			// Call supplies both the int parameter and the int result type that Func<int, int>
			// requires.
			System.Func<int, int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
			System.Func<int, int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		// The check names both generic arguments, so a Func<int, float> would not match this type.
		return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
	}

	private void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// DOGetter&lt;float&gt; takes no arguments and returns the current float. DOTween.To reads the
	/// starting value of a tween through such a getter.
	/// </summary>
	public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Returns 0f, so a tween that reads its start through this fallback starts from 0.
			DG.Tweening.Core.DOGetter<float> fn = () => { return default(float); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
			// The getter delegate is parameterless, so Call takes no arguments and returns a
			// float.
			DG.Tweening.Core.DOGetter<float> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
			DG.Tweening.Core.DOGetter<float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
	{
		// Checks for DOGetter<float> only. The matching setter has its own check below.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// DOSetter&lt;float&gt; receives each new value to apply. DOTween.To takes it together with a
	/// getter of the same type argument.
	/// </summary>
	public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback drops every value it receives, so a tween driven through it changes
			// nothing visible.
			DG.Tweening.Core.DOSetter<float> fn = (float param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
			// Call takes the float from DOTween and returns nothing, matching DOSetter<float>.
			DG.Tweening.Core.DOSetter<float> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
			DG.Tweening.Core.DOSetter<float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
	{
		// Setter and getter are different delegate types, so each needs its own typeof check even
		// for the same float argument.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for double values: same shape as the float getter, with double in place of float.
	/// </summary>
	public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Returns 0.0 when no function is given.
			DG.Tweening.Core.DOGetter<double> fn = () => { return default(double); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
			// A DOGetter<double> wrapper cannot stand in for a DOGetter<float> one, because the
			// generic arguments must match exactly.
			DG.Tweening.Core.DOGetter<double> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
			DG.Tweening.Core.DOGetter<double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
	{
		// Checks the double closed type. A float getter at this stack position is a different
		// type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for double values, to be paired with DOGetter&lt;double&gt; from the factory above.
	/// </summary>
	public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The double passed in is ignored, so a value such as 1.5 is simply dropped.
			DG.Tweening.Core.DOSetter<double> fn = (double param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<double> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
			DG.Tweening.Core.DOSetter<double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
	{
		// Checks DOSetter<double> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for int values. DOTween.To overloads need the getter and setter type arguments to
	/// agree, so use it with DG_Tweening_Core_DOSetter_int.
	/// </summary>
	public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(int) is 0, so the getter always reports 0.
			DG.Tweening.Core.DOGetter<int> fn = () => { return default(int); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
			DG.Tweening.Core.DOGetter<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
	{
		// Checks DOGetter<int>, which is distinct from DOGetter<uint> and DOGetter<long>.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for int values; the wrapper receives each int DOTween computes.
	/// </summary>
	public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each int passed in is dropped.
			DG.Tweening.Core.DOSetter<int> fn = (int param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
			DG.Tweening.Core.DOSetter<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
	{
		// Checks DOSetter<int> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for uint values. The element type is unsigned, so its default and range differ from
	/// those of int.
	/// </summary>
	public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(uint) is 0u.
			DG.Tweening.Core.DOGetter<uint> fn = () => { return default(uint); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<uint> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
			DG.Tweening.Core.DOGetter<uint> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
	{
		// DOGetter<uint> and DOGetter<int> are separate types, so this check does not accept an
		// int getter.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for uint values.
	/// </summary>
	public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each uint passed in is dropped.
			DG.Tweening.Core.DOSetter<uint> fn = (uint param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<uint> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
			DG.Tweening.Core.DOSetter<uint> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
	{
		// Checks DOSetter<uint> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for 64-bit signed values.
	/// </summary>
	public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(long) is 0L.
			DG.Tweening.Core.DOGetter<long> fn = () => { return default(long); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<long> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
			DG.Tweening.Core.DOGetter<long> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
	{
		// Checks DOGetter<long> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for 64-bit signed values.
	/// </summary>
	public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each long passed in is dropped.
			DG.Tweening.Core.DOSetter<long> fn = (long param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<long> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
			DG.Tweening.Core.DOSetter<long> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
	{
		// Checks DOSetter<long> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for 64-bit unsigned values.
	/// </summary>
	public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(ulong) is 0UL.
			DG.Tweening.Core.DOGetter<ulong> fn = () => { return default(ulong); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<ulong> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
			DG.Tweening.Core.DOGetter<ulong> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
	{
		// Checks DOGetter<ulong> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for 64-bit unsigned values.
	/// </summary>
	public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each ulong passed in is dropped.
			DG.Tweening.Core.DOSetter<ulong> fn = (ulong param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
			DG.Tweening.Core.DOSetter<ulong> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
			DG.Tweening.Core.DOSetter<ulong> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
	{
		// Checks DOSetter<ulong> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for string values, the first in this file whose type argument is a reference type.
	/// </summary>
	public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// string is a reference type, so default(string) is null, not the empty string. Code
			// that reads this getter must be ready for null.
			DG.Tweening.Core.DOGetter<string> fn = () => { return default(string); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
			DG.Tweening.Core.DOGetter<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
			DG.Tweening.Core.DOGetter<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
	{
		// Checks DOGetter<string> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for string values. The value it receives may be null, since the string type allows
	/// it.
	/// </summary>
	public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string passed in, null or not, is dropped.
			DG.Tweening.Core.DOSetter<string> fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
			DG.Tweening.Core.DOSetter<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
			DG.Tweening.Core.DOSetter<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
	{
		// Checks DOSetter<string> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for Vector2. Vector2 is a struct, so the value is returned by copy.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Vector2) is (0, 0).
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> fn = () => { return default(UnityEngine.Vector2); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		// Checks DOGetter<Vector2> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for Vector2.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each Vector2 passed in is dropped.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> fn = (UnityEngine.Vector2 param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		// Checks DOSetter<Vector2> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for Vector3.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Vector3) is (0, 0, 0), the same value as Vector3.zero.
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> fn = () => { return default(UnityEngine.Vector3); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		// Checks DOGetter<Vector3>, which is distinct from the Vector2 and Vector4 getters.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for Vector3.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each Vector3 passed in is dropped.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> fn = (UnityEngine.Vector3 param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		// Checks DOSetter<Vector3> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for Vector4.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Vector4) has all four components 0.
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> fn = () => { return default(UnityEngine.Vector4); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		// Checks DOGetter<Vector4> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for Vector4.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each Vector4 passed in is dropped.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> fn = (UnityEngine.Vector4 param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		// Checks DOSetter<Vector4> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for Quaternion.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Quaternion) has x, y, z and w all 0. This differs from Quaternion.identity,
			// which is (0, 0, 0, 1).
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> fn = () => { return default(UnityEngine.Quaternion); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		// Checks DOGetter<Quaternion> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for Quaternion.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each Quaternion passed in is dropped.
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> fn = (UnityEngine.Quaternion param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		// Checks DOSetter<Quaternion> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for Color.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Color) is (0, 0, 0, 0): zero alpha, unlike Color.black, whose alpha is 1.
			DG.Tweening.Core.DOGetter<UnityEngine.Color> fn = () => { return default(UnityEngine.Color); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
	{
		// Checks DOGetter<Color> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for Color.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each Color passed in is dropped.
			DG.Tweening.Core.DOSetter<UnityEngine.Color> fn = (UnityEngine.Color param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
	{
		// Checks DOSetter<Color> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for Rect.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Rect) has x, y, width and height all 0.
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn = () => { return default(UnityEngine.Rect); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		// Checks DOGetter<Rect>, which is distinct from DOGetter<RectOffset> below.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for Rect.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Each Rect passed in is dropped.
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn = (UnityEngine.Rect param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		// Checks DOSetter<Rect> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for RectOffset. RectOffset is a class, so unlike the struct types above this getter
	/// hands back a reference.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Because RectOffset is a reference type, the fallback returns null rather than an
			// object with zero offsets.
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn = () => { return default(UnityEngine.RectOffset); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		// Checks DOGetter<RectOffset> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for RectOffset. It may be handed a shared object reference, not a copy.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The reference passed in, null or not, is dropped.
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn = (UnityEngine.RectOffset param0) => { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		// Checks DOSetter<RectOffset> as its own closed type.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds the delegate type nested in FaceBookSDK under this name. Per the fallback lambda, it
	/// takes one string and returns nothing.
	/// </summary>
	public FaceBookSDK.OnFBShareLinkSucced FaceBookSDK_OnFBShareLinkSucced(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string argument is discarded when no function is given.
			FaceBookSDK.OnFBShareLinkSucced fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			FaceBookSDK_OnFBShareLinkSucced_Event target = new FaceBookSDK_OnFBShareLinkSucced_Event(func);
			FaceBookSDK.OnFBShareLinkSucced d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			FaceBookSDK_OnFBShareLinkSucced_Event target = new FaceBookSDK_OnFBShareLinkSucced_Event(func, self);
			FaceBookSDK.OnFBShareLinkSucced d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_FaceBookSDK_OnFBShareLinkSucced(IntPtr L, int pos)
	{
		// typeof names the nested type FaceBookSDK.OnFBShareLinkSucced, so a plain Action<string>
		// with the same signature would not match this check.
		return TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnFBShareLinkSucced), L, pos);
	}

	private void Push_FaceBookSDK_OnFBShareLinkSucced(IntPtr L, FaceBookSDK.OnFBShareLinkSucced o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// The only delegate in this file with a (bool, string) signature.
	/// </summary>
	public FaceBookSDK.OnFBShareLinkFaild FaceBookSDK_OnFBShareLinkFaild(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Both the bool and the string are discarded in the fallback.
			FaceBookSDK.OnFBShareLinkFaild fn = (bool param0, string param1) => { };
			return fn;
		}

		if (!flag)
		{
			FaceBookSDK_OnFBShareLinkFaild_Event target = new FaceBookSDK_OnFBShareLinkFaild_Event(func);
			// Call must take a bool followed by a string, in that order, for this conversion to
			// compile.
			FaceBookSDK.OnFBShareLinkFaild d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			FaceBookSDK_OnFBShareLinkFaild_Event target = new FaceBookSDK_OnFBShareLinkFaild_Event(func, self);
			FaceBookSDK.OnFBShareLinkFaild d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_FaceBookSDK_OnFBShareLinkFaild(IntPtr L, int pos)
	{
		// Checks FaceBookSDK.OnFBShareLinkFaild as its own delegate type.
		return TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnFBShareLinkFaild), L, pos);
	}

	private void Push_FaceBookSDK_OnFBShareLinkFaild(IntPtr L, FaceBookSDK.OnFBShareLinkFaild o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Another FaceBookSDK delegate taking a single string.
	/// </summary>
	public FaceBookSDK.OnGotFBMyInfo FaceBookSDK_OnGotFBMyInfo(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string argument is discarded.
			FaceBookSDK.OnGotFBMyInfo fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			FaceBookSDK_OnGotFBMyInfo_Event target = new FaceBookSDK_OnGotFBMyInfo_Event(func);
			FaceBookSDK.OnGotFBMyInfo d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			FaceBookSDK_OnGotFBMyInfo_Event target = new FaceBookSDK_OnGotFBMyInfo_Event(func, self);
			FaceBookSDK.OnGotFBMyInfo d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_FaceBookSDK_OnGotFBMyInfo(IntPtr L, int pos)
	{
		// Delegate types with the same string signature stay distinct, so each FaceBookSDK
		// delegate has its own check.
		return TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnGotFBMyInfo), L, pos);
	}

	private void Push_FaceBookSDK_OnGotFBMyInfo(IntPtr L, FaceBookSDK.OnGotFBMyInfo o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// FaceBookSDK delegate taking a single string.
	/// </summary>
	public FaceBookSDK.OnGotFBFriendInGame FaceBookSDK_OnGotFBFriendInGame(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string argument is discarded.
			FaceBookSDK.OnGotFBFriendInGame fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			FaceBookSDK_OnGotFBFriendInGame_Event target = new FaceBookSDK_OnGotFBFriendInGame_Event(func);
			FaceBookSDK.OnGotFBFriendInGame d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			FaceBookSDK_OnGotFBFriendInGame_Event target = new FaceBookSDK_OnGotFBFriendInGame_Event(func, self);
			FaceBookSDK.OnGotFBFriendInGame d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_FaceBookSDK_OnGotFBFriendInGame(IntPtr L, int pos)
	{
		// Checks FaceBookSDK.OnGotFBFriendInGame as its own delegate type.
		return TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnGotFBFriendInGame), L, pos);
	}

	private void Push_FaceBookSDK_OnGotFBFriendInGame(IntPtr L, FaceBookSDK.OnGotFBFriendInGame o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// FaceBookSDK delegate taking a single string.
	/// </summary>
	public FaceBookSDK.OnFBInvitedSucceed FaceBookSDK_OnFBInvitedSucceed(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string argument is discarded.
			FaceBookSDK.OnFBInvitedSucceed fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			FaceBookSDK_OnFBInvitedSucceed_Event target = new FaceBookSDK_OnFBInvitedSucceed_Event(func);
			FaceBookSDK.OnFBInvitedSucceed d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			FaceBookSDK_OnFBInvitedSucceed_Event target = new FaceBookSDK_OnFBInvitedSucceed_Event(func, self);
			FaceBookSDK.OnFBInvitedSucceed d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_FaceBookSDK_OnFBInvitedSucceed(IntPtr L, int pos)
	{
		// Checks FaceBookSDK.OnFBInvitedSucceed as its own delegate type.
		return TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnFBInvitedSucceed), L, pos);
	}

	private void Push_FaceBookSDK_OnFBInvitedSucceed(IntPtr L, FaceBookSDK.OnFBInvitedSucceed o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds GooglePlayManager.GPDelegate, which takes one string. A type with the same simple
	/// name is nested in GoogleLoginManager; the class prefix in each factory name keeps the two
	/// apart.
	/// </summary>
	public GooglePlayManager.GPDelegate GooglePlayManager_GPDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string argument is discarded.
			GooglePlayManager.GPDelegate fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			GooglePlayManager_GPDelegate_Event target = new GooglePlayManager_GPDelegate_Event(func);
			GooglePlayManager.GPDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			GooglePlayManager_GPDelegate_Event target = new GooglePlayManager_GPDelegate_Event(func, self);
			GooglePlayManager.GPDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_GooglePlayManager_GPDelegate(IntPtr L, int pos)
	{
		// Checks only the GooglePlayManager nested type. A GoogleLoginManager.GPDelegate is a
		// different type and does not match.
		return TypeChecker.CheckDelegateType(typeof(GooglePlayManager.GPDelegate), L, pos);
	}

	private void Push_GooglePlayManager_GPDelegate(IntPtr L, GooglePlayManager.GPDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds GoogleLoginManager.GPDelegate, a separate type from GooglePlayManager.GPDelegate even
	/// though both take one string.
	/// </summary>
	public GoogleLoginManager.GPDelegate GoogleLoginManager_GPDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string argument is discarded.
			GoogleLoginManager.GPDelegate fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			GoogleLoginManager_GPDelegate_Event target = new GoogleLoginManager_GPDelegate_Event(func);
			GoogleLoginManager.GPDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			GoogleLoginManager_GPDelegate_Event target = new GoogleLoginManager_GPDelegate_Event(func, self);
			GoogleLoginManager.GPDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_GoogleLoginManager_GPDelegate(IntPtr L, int pos)
	{
		// Checks only the GoogleLoginManager nested type.
		return TypeChecker.CheckDelegateType(typeof(GoogleLoginManager.GPDelegate), L, pos);
	}

	private void Push_GoogleLoginManager_GPDelegate(IntPtr L, GoogleLoginManager.GPDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds GoogleIAPManager.GPIAPDelegate, which takes one string.
	/// </summary>
	public GoogleIAPManager.GPIAPDelegate GoogleIAPManager_GPIAPDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The string argument is discarded.
			GoogleIAPManager.GPIAPDelegate fn = (string param0) => { };
			return fn;
		}

		if (!flag)
		{
			GoogleIAPManager_GPIAPDelegate_Event target = new GoogleIAPManager_GPIAPDelegate_Event(func);
			GoogleIAPManager.GPIAPDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			GoogleIAPManager_GPIAPDelegate_Event target = new GoogleIAPManager_GPIAPDelegate_Event(func, self);
			GoogleIAPManager.GPIAPDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_GoogleIAPManager_GPIAPDelegate(IntPtr L, int pos)
	{
		// Checks GoogleIAPManager.GPIAPDelegate as its own delegate type.
		return TypeChecker.CheckDelegateType(typeof(GoogleIAPManager.GPIAPDelegate), L, pos);
	}

	private void Push_GoogleIAPManager_GPIAPDelegate(IntPtr L, GoogleIAPManager.GPIAPDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as a test on a string, a separate closed type from Predicate&lt;int&gt; above.
	/// </summary>
	public System.Predicate<string> System_Predicate_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Every string fails the test, null included. For example, List<string>.Find then
			// returns null and Exists returns false.
			System.Predicate<string> fn = (string param0) => { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Predicate_string_Event target = new System_Predicate_string_Event(func);
			System.Predicate<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Predicate_string_Event target = new System_Predicate_string_Event(func, self);
			System.Predicate<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Predicate_string(IntPtr L, int pos)
	{
		// Checks Predicate<string> only; a Predicate<int> at this position does not match.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<string>), L, pos);
	}

	private void Push_System_Predicate_string(IntPtr L, System.Predicate<string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Comparison&lt;string&gt;. As with the int comparer, only the sign of the result is
	/// read.
	/// </summary>
	public System.Comparison<string> System_Comparison_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Returns 0 for every pair, so "a" and "b" compare equal, and the order after a sort
			// is unspecified.
			System.Comparison<string> fn = (string param0, string param1) => { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Comparison_string_Event target = new System_Comparison_string_Event(func);
			System.Comparison<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Comparison_string_Event target = new System_Comparison_string_Event(func, self);
			System.Comparison<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Comparison_string(IntPtr L, int pos)
	{
		// Checks Comparison<string> only; a Comparison<int> at this position does not match.
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<string>), L, pos);
	}

	/// <summary>
	/// The parameter's static type fixes which ToLua.Push overload is bound at compile time.
	/// </summary>
	private void Push_System_Comparison_string(IntPtr L, System.Comparison<string> o)
	{
		ToLua.Push(L, o);
	}

}
