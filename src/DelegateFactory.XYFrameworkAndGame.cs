public partial class DelegateFactory {
    /// <summary>
    /// Builds the XYTarArchiver.FinishCallback that C# code will invoke for a Lua function,
    /// choosing among three results: a do-nothing delegate when func is null, a wrapper around func
    /// alone when flag is false, and a wrapper around func plus self when flag is true. Each later
    /// factory method in this class follows the same three-way shape for its own delegate type, so
    /// a change to this pattern normally has to be repeated in all of them.
    /// </summary>
    public XYTarArchiver.FinishCallback XYTarArchiver_FinishCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // A null func still yields a callable delegate rather than null, so code that stores the
        // callback and later invokes it needs no null check; self and flag are not looked at on
        // this path.
        if (func == null) {
            // The empty lambda matches the callback's parameterless signature, and a new instance
            // is returned on every call with a null func.
            XYTarArchiver.FinishCallback fn = new XYTarArchiver.FinishCallback(() => {
                return;
            } );
            return fn;
        }
        // With flag false, self is not handed to the event object, even when the caller passed a
        // non-null table.
        if (!flag) {
            // A new event object is created per call, so two calls with the same func give
            // delegates with different targets; by the language's delegate equality rules they do
            // not compare equal, which matters when a handler is removed by passing a freshly
            // built delegate.
            XYTarArchiver_FinishCallback_Event target = new XYTarArchiver_FinishCallback_Event(func);
            // Binding to target.Call means that invoking the delegate runs that instance method on
            // the event object holding func.
            XYTarArchiver.FinishCallback d = new XYTarArchiver.FinishCallback(target.Call);
            // d.Method is the MethodInfo of target.Call and can only be read once the delegate
            // exists, so this assignment has to come after construction and before the delegate is
            // returned.
            target.method = d.Method;
            return d;
        } else {
            // With flag true, both func and the table self are stored in the event object through
            // its two-argument constructor.
            XYTarArchiver_FinishCallback_Event target = new XYTarArchiver_FinishCallback_Event(func, self);
            // Binding to CallWithSelf instead of Call is the one difference from the flag-false
            // branch in which method the delegate runs.
            XYTarArchiver.FinishCallback d = new XYTarArchiver.FinishCallback(target.CallWithSelf);
            // Here d.Method is the MethodInfo of CallWithSelf, so the method recorded on target
            // differs from the one recorded in the flag-false branch.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tells whether the Lua value at stack index pos in state L can serve as an
    /// XYTarArchiver.FinishCallback; the test itself is left to TypeChecker.CheckDelegateType,
    /// which is given the exact delegate type.
    /// </summary>
    private bool Check_XYTarArchiver_FinishCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYTarArchiver.FinishCallback), L, pos);
    }

    /// <summary>
    /// Moves a FinishCallback from C# onto the stack of Lua state L.
    /// </summary>
    private void Push_XYTarArchiver_FinishCallback(System.IntPtr L, XYTarArchiver.FinishCallback o) {
        // The general delegate overload of ToLua.Push takes the callback. No overload specific to
        // this callback type is used.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way construction as the XYTarArchiver factory above, for a callback that takes
    /// one float argument.
    /// </summary>
    public ZenreLor.SKZipFileArchiver.ProgressCallback ZenreLor_SKZipFileArchiver_ProgressCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The no-op fallback must still declare the float parameter to match the delegate
            // signature, and it discards whatever value it receives.
            ZenreLor.SKZipFileArchiver.ProgressCallback fn = new ZenreLor.SKZipFileArchiver.ProgressCallback((float param0) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Only func is kept here; the event object is new for each call, as in every factory
            // of this class.
            ZenreLor_SKZipFileArchiver_ProgressCallback_Event target = new ZenreLor_SKZipFileArchiver_ProgressCallback_Event(func);
            ZenreLor.SKZipFileArchiver.ProgressCallback d = new ZenreLor.SKZipFileArchiver.ProgressCallback(target.Call);
            // Recorded after the delegate is built, because d.Method, here the MethodInfo of
            // target.Call, is read from the finished delegate.
            target.method = d.Method;
            return d;
        } else {
            ZenreLor_SKZipFileArchiver_ProgressCallback_Event target = new ZenreLor_SKZipFileArchiver_ProgressCallback_Event(func, self);
            // The self branch binds CallWithSelf, so the stored method differs from the one in the
            // branch above.
            ZenreLor.SKZipFileArchiver.ProgressCallback d = new ZenreLor.SKZipFileArchiver.ProgressCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the Lua value at stack index pos against the float-taking ProgressCallback type.
    /// </summary>
    private bool Check_ZenreLor_SKZipFileArchiver_ProgressCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZenreLor.SKZipFileArchiver.ProgressCallback), L, pos);
    }

    /// <summary>
    /// Hands the ProgressCallback to the general ToLua.Push overload, the same call made by every
    /// Push_ method in this class.
    /// </summary>
    private void Push_ZenreLor_SKZipFileArchiver_ProgressCallback(System.IntPtr L, ZenreLor.SKZipFileArchiver.ProgressCallback o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// ZenreLor.SKZipFileArchiver.FinishCallback is a different delegate type from
    /// XYTarArchiver.FinishCallback despite the shared name, so each gets its own factory, check
    /// and push methods and the two cannot stand in for each other.
    /// </summary>
    public ZenreLor.SKZipFileArchiver.FinishCallback ZenreLor_SKZipFileArchiver_FinishCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // Parameterless no-op returned when func is null, matching this FinishCallback's empty
            // signature.
            ZenreLor.SKZipFileArchiver.FinishCallback fn = new ZenreLor.SKZipFileArchiver.FinishCallback(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Wrapper for func alone; self is not passed on in this branch.
            ZenreLor_SKZipFileArchiver_FinishCallback_Event target = new ZenreLor_SKZipFileArchiver_FinishCallback_Event(func);
            ZenreLor.SKZipFileArchiver.FinishCallback d = new ZenreLor.SKZipFileArchiver.FinishCallback(target.Call);
            target.method = d.Method;
            return d;
        } else {
            ZenreLor_SKZipFileArchiver_FinishCallback_Event target = new ZenreLor_SKZipFileArchiver_FinishCallback_Event(func, self);
            // Delegate bound to CallWithSelf on an event object that holds both func and self.
            ZenreLor.SKZipFileArchiver.FinishCallback d = new ZenreLor.SKZipFileArchiver.FinishCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The typeof operand names the ZenreLor.SKZipFileArchiver variant, so a value checked against
    /// the XYTarArchiver callback type is a separate test.
    /// </summary>
    private bool Check_ZenreLor_SKZipFileArchiver_FinishCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZenreLor.SKZipFileArchiver.FinishCallback), L, pos);
    }

    /// <summary>
    /// Pushes the ZenreLor.SKZipFileArchiver.FinishCallback onto the stack of L through the general
    /// delegate overload.
    /// </summary>
    private void Push_ZenreLor_SKZipFileArchiver_FinishCallback(System.IntPtr L, ZenreLor.SKZipFileArchiver.FinishCallback o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an XYNetwork.DecodeDelegate, a void delegate with one ZenreLor.ISKMessage parameter,
    /// from a Lua function by the same three-way choice as the factories above.
    /// </summary>
    public XYFramework.XYNetwork.DecodeDelegate XYFramework_XYNetwork_DecodeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The fallback receives the ISKMessage argument and does nothing with it; since the
            // delegate returns void, nothing goes back to the caller.
            XYFramework.XYNetwork.DecodeDelegate fn = new XYFramework.XYNetwork.DecodeDelegate((ZenreLor.ISKMessage param0) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Event object that carries func alone for the flag-false case.
            XYFramework_XYNetwork_DecodeDelegate_Event target = new XYFramework_XYNetwork_DecodeDelegate_Event(func);
            XYFramework.XYNetwork.DecodeDelegate d = new XYFramework.XYNetwork.DecodeDelegate(target.Call);
            target.method = d.Method;
            return d;
        } else {
            XYFramework_XYNetwork_DecodeDelegate_Event target = new XYFramework_XYNetwork_DecodeDelegate_Event(func, self);
            // With flag true, invoking d runs CallWithSelf on an event object carrying both func
            // and self.
            XYFramework.XYNetwork.DecodeDelegate d = new XYFramework.XYNetwork.DecodeDelegate(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks CheckDelegateType whether the value at index pos is acceptable as a DecodeDelegate.
    /// </summary>
    private bool Check_XYFramework_XYNetwork_DecodeDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork.DecodeDelegate), L, pos);
    }

    /// <summary>
    /// Same single-call push as the other Push_ methods.
    /// </summary>
    private void Push_XYFramework_XYNetwork_DecodeDelegate(System.IntPtr L, XYFramework.XYNetwork.DecodeDelegate o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless XYNetwork_Socket.ConnectOKCall from a Lua function, falling back to
    /// a no-op when func is null.
    /// </summary>
    public XYFramework.XYNetwork_Socket.ConnectOKCall XYFramework_XYNetwork_Socket_ConnectOKCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            XYFramework.XYNetwork_Socket.ConnectOKCall fn = new XYFramework.XYNetwork_Socket.ConnectOKCall(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // A new event object per call, so repeated calls with one func give unequal delegates.
            XYFramework_XYNetwork_Socket_ConnectOKCall_Event target = new XYFramework_XYNetwork_Socket_ConnectOKCall_Event(func);
            XYFramework.XYNetwork_Socket.ConnectOKCall d = new XYFramework.XYNetwork_Socket.ConnectOKCall(target.Call);
            target.method = d.Method;
            return d;
        } else {
            XYFramework_XYNetwork_Socket_ConnectOKCall_Event target = new XYFramework_XYNetwork_Socket_ConnectOKCall_Event(func, self);
            // The flag-true branch keeps self next to func and binds CallWithSelf.
            XYFramework.XYNetwork_Socket.ConnectOKCall d = new XYFramework.XYNetwork_Socket.ConnectOKCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against ConnectOKCall.
    /// </summary>
    private bool Check_XYFramework_XYNetwork_Socket_ConnectOKCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.ConnectOKCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_ConnectOKCall(System.IntPtr L, XYFramework.XYNetwork_Socket.ConnectOKCall o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless XYNetwork_Socket.DisconnectCall by the same three-way choice on
    /// func and flag.
    /// </summary>
    public XYFramework.XYNetwork_Socket.DisconnectCall XYFramework_XYNetwork_Socket_DisconnectCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            XYFramework.XYNetwork_Socket.DisconnectCall fn = new XYFramework.XYNetwork_Socket.DisconnectCall(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Wrapper holding func without self, used when flag is false.
            XYFramework_XYNetwork_Socket_DisconnectCall_Event target = new XYFramework_XYNetwork_Socket_DisconnectCall_Event(func);
            XYFramework.XYNetwork_Socket.DisconnectCall d = new XYFramework.XYNetwork_Socket.DisconnectCall(target.Call);
            target.method = d.Method;
            return d;
        } else {
            XYFramework_XYNetwork_Socket_DisconnectCall_Event target = new XYFramework_XYNetwork_Socket_DisconnectCall_Event(func, self);
            // Wrapper holding func and self, used when flag is true.
            XYFramework.XYNetwork_Socket.DisconnectCall d = new XYFramework.XYNetwork_Socket.DisconnectCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against DisconnectCall.
    /// </summary>
    private bool Check_XYFramework_XYNetwork_Socket_DisconnectCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.DisconnectCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_DisconnectCall(System.IntPtr L, XYFramework.XYNetwork_Socket.DisconnectCall o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds XYNetwork_Socket.ReceivedCall, whose signature takes a ZenreLor.ISKReadStream and an
    /// int; both arguments are part of the delegate type, so every branch has to produce a method
    /// with that exact signature.
    /// </summary>
    public XYFramework.XYNetwork_Socket.ReceivedCall XYFramework_XYNetwork_Socket_ReceivedCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The null-func fallback declares both parameters and ignores them.
            XYFramework.XYNetwork_Socket.ReceivedCall fn = new XYFramework.XYNetwork_Socket.ReceivedCall((ZenreLor.ISKReadStream param0, int param1) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // target.Call is bound here, so the event type's Call method must accept the stream
            // and the int.
            XYFramework_XYNetwork_Socket_ReceivedCall_Event target = new XYFramework_XYNetwork_Socket_ReceivedCall_Event(func);
            XYFramework.XYNetwork_Socket.ReceivedCall d = new XYFramework.XYNetwork_Socket.ReceivedCall(target.Call);
            target.method = d.Method;
            return d;
        } else {
            XYFramework_XYNetwork_Socket_ReceivedCall_Event target = new XYFramework_XYNetwork_Socket_ReceivedCall_Event(func, self);
            // CallWithSelf likewise has to accept the stream and the int for this binding to
            // build.
            XYFramework.XYNetwork_Socket.ReceivedCall d = new XYFramework.XYNetwork_Socket.ReceivedCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against ReceivedCall.
    /// </summary>
    private bool Check_XYFramework_XYNetwork_Socket_ReceivedCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.ReceivedCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_ReceivedCall(System.IntPtr L, XYFramework.XYNetwork_Socket.ReceivedCall o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds XYNetwork_Socket.ErrorCall, a void delegate taking one string, from a Lua function.
    /// </summary>
    public XYFramework.XYNetwork_Socket.ErrorCall XYFramework_XYNetwork_Socket_ErrorCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The fallback takes the string argument and discards it, whatever its value, null
            // included.
            XYFramework.XYNetwork_Socket.ErrorCall fn = new XYFramework.XYNetwork_Socket.ErrorCall((string param0) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Flag-false wrapper holding func alone.
            XYFramework_XYNetwork_Socket_ErrorCall_Event target = new XYFramework_XYNetwork_Socket_ErrorCall_Event(func);
            XYFramework.XYNetwork_Socket.ErrorCall d = new XYFramework.XYNetwork_Socket.ErrorCall(target.Call);
            target.method = d.Method;
            return d;
        } else {
            XYFramework_XYNetwork_Socket_ErrorCall_Event target = new XYFramework_XYNetwork_Socket_ErrorCall_Event(func, self);
            // Flag-true wrapper holding func and self.
            XYFramework.XYNetwork_Socket.ErrorCall d = new XYFramework.XYNetwork_Socket.ErrorCall(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against ErrorCall.
    /// </summary>
    private bool Check_XYFramework_XYNetwork_Socket_ErrorCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.ErrorCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_ErrorCall(System.IntPtr L, XYFramework.XYNetwork_Socket.ErrorCall o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;int&gt; from a Lua function; the factory is written for the closed
    /// type with int as its argument, not for UnityAction in general.
    /// </summary>
    public UnityEngine.Events.UnityAction<int> UnityEngine_Events_UnityAction_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The no-op fallback accepts the int and does nothing.
            UnityEngine.Events.UnityAction<int> fn = new UnityEngine.Events.UnityAction<int>((int param0) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Event type dedicated to the int form, carrying func alone.
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<int> d = new UnityEngine.Events.UnityAction<int>(target.Call);
            target.method = d.Method;
            return d;
        } else {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
            // The flag-true form binds CallWithSelf on an event object holding func and self.
            UnityEngine.Events.UnityAction<int> d = new UnityEngine.Events.UnityAction<int>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// typeof names UnityAction&lt;int&gt;, the closed generic type, so a UnityAction with any
    /// other type argument counts as a different delegate type in this check.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_int(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<int>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_int(System.IntPtr L, UnityEngine.Events.UnityAction<int> o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;string, string, UnityEngine.Sprite&gt;, the one delegate in this class that
    /// returns a value; whatever Call or CallWithSelf produce becomes the Sprite handed back to the
    /// C# caller.
    /// </summary>
    public System.Func<string, string, UnityEngine.Sprite> System_Func_string_string_UnityEngine_Sprite(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // When func is null, every call of the fallback returns null for any two strings, so
            // callers get a null Sprite rather than an exception.
            System.Func<string, string, UnityEngine.Sprite> fn = new System.Func<string, string, UnityEngine.Sprite>((string param0, string param1) => {
                return null;
            } );
            return fn;
        }
        if (!flag) {
            // Call on this event type must return a Sprite to match the Func signature it is bound
            // to.
            System_Func_string_string_UnityEngine_Sprite_Event target = new System_Func_string_string_UnityEngine_Sprite_Event(func);
            System.Func<string, string, UnityEngine.Sprite> d = new System.Func<string, string, UnityEngine.Sprite>(target.Call);
            target.method = d.Method;
            return d;
        } else {
            System_Func_string_string_UnityEngine_Sprite_Event target = new System_Func_string_string_UnityEngine_Sprite_Event(func, self);
            // CallWithSelf must also return a Sprite for this binding to build.
            System.Func<string, string, UnityEngine.Sprite> d = new System.Func<string, string, UnityEngine.Sprite>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against the two-string, Sprite-returning Func type.
    /// </summary>
    private bool Check_System_Func_string_string_UnityEngine_Sprite(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<string, string, UnityEngine.Sprite>), L, pos);
    }

    private void Push_System_Func_string_string_UnityEngine_Sprite(System.IntPtr L, System.Func<string, string, UnityEngine.Sprite> o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless NodeShowInTurn.onAnimationComplete from a Lua function, or a no-op
    /// when func is null.
    /// </summary>
    public NodeShowInTurn.onAnimationComplete NodeShowInTurn_onAnimationComplete(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            NodeShowInTurn.onAnimationComplete fn = new NodeShowInTurn.onAnimationComplete(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Flag-false wrapper; self is dropped.
            NodeShowInTurn_onAnimationComplete_Event target = new NodeShowInTurn_onAnimationComplete_Event(func);
            NodeShowInTurn.onAnimationComplete d = new NodeShowInTurn.onAnimationComplete(target.Call);
            target.method = d.Method;
            return d;
        } else {
            NodeShowInTurn_onAnimationComplete_Event target = new NodeShowInTurn_onAnimationComplete_Event(func, self);
            // Flag-true wrapper keeping self beside func.
            NodeShowInTurn.onAnimationComplete d = new NodeShowInTurn.onAnimationComplete(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against onAnimationComplete.
    /// </summary>
    private bool Check_NodeShowInTurn_onAnimationComplete(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(NodeShowInTurn.onAnimationComplete), L, pos);
    }

    private void Push_NodeShowInTurn_onAnimationComplete(System.IntPtr L, NodeShowInTurn.onAnimationComplete o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless ButtonEx.onLongPressedEvent by the three-way choice on func and
    /// flag.
    /// </summary>
    public ButtonEx.onLongPressedEvent ButtonEx_onLongPressedEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            ButtonEx.onLongPressedEvent fn = new ButtonEx.onLongPressedEvent(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // New event object holding func alone.
            ButtonEx_onLongPressedEvent_Event target = new ButtonEx_onLongPressedEvent_Event(func);
            ButtonEx.onLongPressedEvent d = new ButtonEx.onLongPressedEvent(target.Call);
            target.method = d.Method;
            return d;
        } else {
            ButtonEx_onLongPressedEvent_Event target = new ButtonEx_onLongPressedEvent_Event(func, self);
            // New event object holding func and self, bound through CallWithSelf.
            ButtonEx.onLongPressedEvent d = new ButtonEx.onLongPressedEvent(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against onLongPressedEvent.
    /// </summary>
    private bool Check_ButtonEx_onLongPressedEvent(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ButtonEx.onLongPressedEvent), L, pos);
    }

    private void Push_ButtonEx_onLongPressedEvent(System.IntPtr L, ButtonEx.onLongPressedEvent o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds ButtonEx.onLongPressReleaseEvent, a separate parameterless delegate type from
    /// onLongPressedEvent with its own event class.
    /// </summary>
    public ButtonEx.onLongPressReleaseEvent ButtonEx_onLongPressReleaseEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            ButtonEx.onLongPressReleaseEvent fn = new ButtonEx.onLongPressReleaseEvent(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Flag-false wrapper for the release callback.
            ButtonEx_onLongPressReleaseEvent_Event target = new ButtonEx_onLongPressReleaseEvent_Event(func);
            ButtonEx.onLongPressReleaseEvent d = new ButtonEx.onLongPressReleaseEvent(target.Call);
            target.method = d.Method;
            return d;
        } else {
            ButtonEx_onLongPressReleaseEvent_Event target = new ButtonEx_onLongPressReleaseEvent_Event(func, self);
            // Flag-true wrapper for the release callback.
            ButtonEx.onLongPressReleaseEvent d = new ButtonEx.onLongPressReleaseEvent(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against onLongPressReleaseEvent.
    /// </summary>
    private bool Check_ButtonEx_onLongPressReleaseEvent(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ButtonEx.onLongPressReleaseEvent), L, pos);
    }

    private void Push_ButtonEx_onLongPressReleaseEvent(System.IntPtr L, ButtonEx.onLongPressReleaseEvent o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless ButtonEx.onClickEvent; ButtonEx has three delegate types in this
    /// class, each built and checked separately.
    /// </summary>
    public ButtonEx.onClickEvent ButtonEx_onClickEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            ButtonEx.onClickEvent fn = new ButtonEx.onClickEvent(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Wrapper holding func without self.
            ButtonEx_onClickEvent_Event target = new ButtonEx_onClickEvent_Event(func);
            ButtonEx.onClickEvent d = new ButtonEx.onClickEvent(target.Call);
            target.method = d.Method;
            return d;
        } else {
            ButtonEx_onClickEvent_Event target = new ButtonEx_onClickEvent_Event(func, self);
            // Wrapper holding func and self.
            ButtonEx.onClickEvent d = new ButtonEx.onClickEvent(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against onClickEvent.
    /// </summary>
    private bool Check_ButtonEx_onClickEvent(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ButtonEx.onClickEvent), L, pos);
    }

    private void Push_ButtonEx_onClickEvent(System.IntPtr L, ButtonEx.onClickEvent o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless TypeWritterEffect.TypeWritterEffectDelegate, falling back to a
    /// no-op when func is null.
    /// </summary>
    public TypeWritterEffect.TypeWritterEffectDelegate TypeWritterEffect_TypeWritterEffectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            TypeWritterEffect.TypeWritterEffectDelegate fn = new TypeWritterEffect.TypeWritterEffectDelegate(() => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Flag-false wrapper bound to Call.
            TypeWritterEffect_TypeWritterEffectDelegate_Event target = new TypeWritterEffect_TypeWritterEffectDelegate_Event(func);
            TypeWritterEffect.TypeWritterEffectDelegate d = new TypeWritterEffect.TypeWritterEffectDelegate(target.Call);
            target.method = d.Method;
            return d;
        } else {
            TypeWritterEffect_TypeWritterEffectDelegate_Event target = new TypeWritterEffect_TypeWritterEffectDelegate_Event(func, self);
            // Flag-true wrapper bound to CallWithSelf.
            TypeWritterEffect.TypeWritterEffectDelegate d = new TypeWritterEffect.TypeWritterEffectDelegate(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against TypeWritterEffectDelegate.
    /// </summary>
    private bool Check_TypeWritterEffect_TypeWritterEffectDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(TypeWritterEffect.TypeWritterEffectDelegate), L, pos);
    }

    private void Push_TypeWritterEffect_TypeWritterEffectDelegate(System.IntPtr L, TypeWritterEffect.TypeWritterEffectDelegate o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a System.Action&lt;string&gt; from a Lua function, so the result can be passed
    /// wherever that standard delegate type is expected.
    /// </summary>
    public System.Action<string> System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The fallback takes the string and does nothing with it.
            System.Action<string> fn = new System.Action<string>((string param0) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Event type for the string Action, holding func alone.
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<string> d = new System.Action<string>(target.Call);
            target.method = d.Method;
            return d;
        } else {
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            // Same event type, here holding func and self.
            System.Action<string> d = new System.Action<string>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against Action&lt;string&gt;.
    /// </summary>
    private bool Check_System_Action_string(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }

    private void Push_System_Action_string(System.IntPtr L, System.Action<string> o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds JetCollider.onColliderTrigger, whose signature takes four int arguments.
    /// </summary>
    public JetCollider.onColliderTrigger JetCollider_onColliderTrigger(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The no-op fallback declares all four ints, which the delegate type requires even
            // though none is used.
            JetCollider.onColliderTrigger fn = new JetCollider.onColliderTrigger((int param0, int param1, int param2, int param3) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Call on this event type has to accept the four ints for the binding to build.
            JetCollider_onColliderTrigger_Event target = new JetCollider_onColliderTrigger_Event(func);
            JetCollider.onColliderTrigger d = new JetCollider.onColliderTrigger(target.Call);
            target.method = d.Method;
            return d;
        } else {
            JetCollider_onColliderTrigger_Event target = new JetCollider_onColliderTrigger_Event(func, self);
            // CallWithSelf must take the same four ints.
            JetCollider.onColliderTrigger d = new JetCollider.onColliderTrigger(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against onColliderTrigger.
    /// </summary>
    private bool Check_JetCollider_onColliderTrigger(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(JetCollider.onColliderTrigger), L, pos);
    }

    private void Push_JetCollider_onColliderTrigger(System.IntPtr L, JetCollider.onColliderTrigger o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds FaceBookSDK.OnFBLoginSucced, a void delegate taking one Facebook.Unity.AccessToken.
    /// </summary>
    public FaceBookSDK.OnFBLoginSucced FaceBookSDK_OnFBLoginSucced(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The fallback accepts the token and ignores it.
            FaceBookSDK.OnFBLoginSucced fn = new FaceBookSDK.OnFBLoginSucced((Facebook.Unity.AccessToken param0) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Flag-false wrapper holding func alone.
            FaceBookSDK_OnFBLoginSucced_Event target = new FaceBookSDK_OnFBLoginSucced_Event(func);
            FaceBookSDK.OnFBLoginSucced d = new FaceBookSDK.OnFBLoginSucced(target.Call);
            target.method = d.Method;
            return d;
        } else {
            FaceBookSDK_OnFBLoginSucced_Event target = new FaceBookSDK_OnFBLoginSucced_Event(func, self);
            // Flag-true wrapper holding func and self.
            FaceBookSDK.OnFBLoginSucced d = new FaceBookSDK.OnFBLoginSucced(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against OnFBLoginSucced.
    /// </summary>
    private bool Check_FaceBookSDK_OnFBLoginSucced(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnFBLoginSucced), L, pos);
    }

    private void Push_FaceBookSDK_OnFBLoginSucced(System.IntPtr L, FaceBookSDK.OnFBLoginSucced o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds FaceBookSDK.OnFBLoginFaild, a void delegate taking a bool and a string, by the same
    /// three-way choice.
    /// </summary>
    public FaceBookSDK.OnFBLoginFaild FaceBookSDK_OnFBLoginFaild(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The fallback declares the bool and the string and ignores both.
            FaceBookSDK.OnFBLoginFaild fn = new FaceBookSDK.OnFBLoginFaild((bool param0, string param1) => {
                return;
            } );
            return fn;
        }
        if (!flag) {
            // Call must accept the bool and string arguments of this signature.
            FaceBookSDK_OnFBLoginFaild_Event target = new FaceBookSDK_OnFBLoginFaild_Event(func);
            FaceBookSDK.OnFBLoginFaild d = new FaceBookSDK.OnFBLoginFaild(target.Call);
            target.method = d.Method;
            return d;
        } else {
            FaceBookSDK_OnFBLoginFaild_Event target = new FaceBookSDK_OnFBLoginFaild_Event(func, self);
            // CallWithSelf must accept the same two arguments.
            FaceBookSDK.OnFBLoginFaild d = new FaceBookSDK.OnFBLoginFaild(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at stack index pos against OnFBLoginFaild.
    /// </summary>
    private bool Check_FaceBookSDK_OnFBLoginFaild(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnFBLoginFaild), L, pos);
    }

    /// <summary>
    /// Last push method; like the others it forwards to the general delegate overload of
    /// ToLua.Push.
    /// </summary>
    private void Push_FaceBookSDK_OnFBLoginFaild(System.IntPtr L, FaceBookSDK.OnFBLoginFaild o) {
        LuaInterface.ToLua.Push(L, o);
    }
}
