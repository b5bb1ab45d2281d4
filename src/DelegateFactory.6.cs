public partial class DelegateFactory {
    /// <summary>
    /// Builds an XYTarArchiver.FinishCallback that forwards to a Lua function. Every factory below
    /// has the same shape. A null function gives a no-op. Flag false binds Call on an event holding
    /// only the function. Flag true binds CallWithSelf on an event holding both the function and
    /// self.
    /// </summary>
    public XYTarArchiver.FinishCallback XYTarArchiver_FinishCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // Both sides are cast to LuaBaseRef, so any equality operator declared on LuaBaseRef
        // decides what counts as null here, not one on LuaFunction.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // A missing function never yields a null delegate. The caller gets a callback that
            // does nothing, so engine code can invoke it without a null check.
            XYTarArchiver.FinishCallback a = new XYTarArchiver.FinishCallback(() => {
                return;
            } );
            return a;
        }
        // With flag false the self table is dropped even when it is not null. Only the true branch
        // gives self to the event object and binds CallWithSelf.
        if (!flag) {
            DelegateFactory.XYTarArchiver_FinishCallback_Event b = new DelegateFactory.XYTarArchiver_FinishCallback_Event(func);
            XYTarArchiver.FinishCallback c = new XYTarArchiver.FinishCallback(b.Call);
            // Method is read from the delegate that was just built, so it names Call in this
            // branch and CallWithSelf in the other. Assigning it only after construction keeps the
            // recorded method matching the target the delegate actually invokes.
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.XYTarArchiver_FinishCallback_Event d = new DelegateFactory.XYTarArchiver_FinishCallback_Event(func, self);
            XYTarArchiver.FinishCallback e = new XYTarArchiver.FinishCallback(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    /// <summary>
    /// Reports whether the value at stack index pos in state L is acceptable as a FinishCallback.
    /// The decision is left entirely to TypeChecker.CheckDelegateType with the exact delegate type,
    /// so every Check method below judges only its own type.
    /// </summary>
    private bool Check_XYTarArchiver_FinishCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYTarArchiver.FinishCallback), L, pos);
    }

    /// <summary>
    /// Pushes the callback onto the stack of state L. All Push methods below do the same.
    /// </summary>
    private void Push_XYTarArchiver_FinishCallback(System.IntPtr L, XYTarArchiver.FinishCallback o) {
        // The cast to System.Delegate selects the general delegate overload of ToLua.Push. No
        // overload specific to this callback type is used.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the progress callback for zip extraction. The float each call receives is passed on
    /// to the script, except in the no-op case.
    /// </summary>
    public ZenreLor.SKZipFileArchiver.ProgressCallback ZenreLor_SKZipFileArchiver_ProgressCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, progress reports are swallowed and the float argument is ignored.
            ZenreLor.SKZipFileArchiver.ProgressCallback a = new ZenreLor.SKZipFileArchiver.ProgressCallback((float param0) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.ZenreLor_SKZipFileArchiver_ProgressCallback_Event b = new DelegateFactory.ZenreLor_SKZipFileArchiver_ProgressCallback_Event(func);
            ZenreLor.SKZipFileArchiver.ProgressCallback c = new ZenreLor.SKZipFileArchiver.ProgressCallback(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.ZenreLor_SKZipFileArchiver_ProgressCallback_Event d = new DelegateFactory.ZenreLor_SKZipFileArchiver_ProgressCallback_Event(func, self);
            ZenreLor.SKZipFileArchiver.ProgressCallback e = new ZenreLor.SKZipFileArchiver.ProgressCallback(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_ZenreLor_SKZipFileArchiver_ProgressCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZenreLor.SKZipFileArchiver.ProgressCallback), L, pos);
    }

    private void Push_ZenreLor_SKZipFileArchiver_ProgressCallback(System.IntPtr L, ZenreLor.SKZipFileArchiver.ProgressCallback o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the finish callback for zip extraction. It has no arguments, so Call and CallWithSelf
    /// differ only in whether self is supplied.
    /// </summary>
    public ZenreLor.SKZipFileArchiver.FinishCallback ZenreLor_SKZipFileArchiver_FinishCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, completion of the extraction is not reported anywhere on the
            // script side.
            ZenreLor.SKZipFileArchiver.FinishCallback a = new ZenreLor.SKZipFileArchiver.FinishCallback(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.ZenreLor_SKZipFileArchiver_FinishCallback_Event b = new DelegateFactory.ZenreLor_SKZipFileArchiver_FinishCallback_Event(func);
            ZenreLor.SKZipFileArchiver.FinishCallback c = new ZenreLor.SKZipFileArchiver.FinishCallback(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.ZenreLor_SKZipFileArchiver_FinishCallback_Event d = new DelegateFactory.ZenreLor_SKZipFileArchiver_FinishCallback_Event(func, self);
            ZenreLor.SKZipFileArchiver.FinishCallback e = new ZenreLor.SKZipFileArchiver.FinishCallback(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_ZenreLor_SKZipFileArchiver_FinishCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZenreLor.SKZipFileArchiver.FinishCallback), L, pos);
    }

    private void Push_ZenreLor_SKZipFileArchiver_FinishCallback(System.IntPtr L, ZenreLor.SKZipFileArchiver.FinishCallback o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the decode callback that receives an ISKMessage.
    /// </summary>
    public XYFramework.XYNetwork.DecodeDelegate XYFramework_XYNetwork_DecodeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, each message is dropped without being inspected.
            XYFramework.XYNetwork.DecodeDelegate a = new XYFramework.XYNetwork.DecodeDelegate((ZenreLor.ISKMessage param0) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.XYFramework_XYNetwork_DecodeDelegate_Event b = new DelegateFactory.XYFramework_XYNetwork_DecodeDelegate_Event(func);
            XYFramework.XYNetwork.DecodeDelegate c = new XYFramework.XYNetwork.DecodeDelegate(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.XYFramework_XYNetwork_DecodeDelegate_Event d = new DelegateFactory.XYFramework_XYNetwork_DecodeDelegate_Event(func, self);
            XYFramework.XYNetwork.DecodeDelegate e = new XYFramework.XYNetwork.DecodeDelegate(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_XYFramework_XYNetwork_DecodeDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork.DecodeDelegate), L, pos);
    }

    private void Push_XYFramework_XYNetwork_DecodeDelegate(System.IntPtr L, XYFramework.XYNetwork.DecodeDelegate o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the socket connect callback. It takes no arguments.
    /// </summary>
    public XYFramework.XYNetwork_Socket.ConnectOKCall XYFramework_XYNetwork_Socket_ConnectOKCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, a successful connect is still signalled to the engine's caller but
            // produces no script work.
            XYFramework.XYNetwork_Socket.ConnectOKCall a = new XYFramework.XYNetwork_Socket.ConnectOKCall(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.XYFramework_XYNetwork_Socket_ConnectOKCall_Event b = new DelegateFactory.XYFramework_XYNetwork_Socket_ConnectOKCall_Event(func);
            XYFramework.XYNetwork_Socket.ConnectOKCall c = new XYFramework.XYNetwork_Socket.ConnectOKCall(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.XYFramework_XYNetwork_Socket_ConnectOKCall_Event d = new DelegateFactory.XYFramework_XYNetwork_Socket_ConnectOKCall_Event(func, self);
            XYFramework.XYNetwork_Socket.ConnectOKCall e = new XYFramework.XYNetwork_Socket.ConnectOKCall(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_XYFramework_XYNetwork_Socket_ConnectOKCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.ConnectOKCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_ConnectOKCall(System.IntPtr L, XYFramework.XYNetwork_Socket.ConnectOKCall o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the socket disconnect callback. It takes no arguments.
    /// </summary>
    public XYFramework.XYNetwork_Socket.DisconnectCall XYFramework_XYNetwork_Socket_DisconnectCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, disconnects pass silently, so scripts get no notice that the
            // socket went away.
            XYFramework.XYNetwork_Socket.DisconnectCall a = new XYFramework.XYNetwork_Socket.DisconnectCall(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.XYFramework_XYNetwork_Socket_DisconnectCall_Event b = new DelegateFactory.XYFramework_XYNetwork_Socket_DisconnectCall_Event(func);
            XYFramework.XYNetwork_Socket.DisconnectCall c = new XYFramework.XYNetwork_Socket.DisconnectCall(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.XYFramework_XYNetwork_Socket_DisconnectCall_Event d = new DelegateFactory.XYFramework_XYNetwork_Socket_DisconnectCall_Event(func, self);
            XYFramework.XYNetwork_Socket.DisconnectCall e = new XYFramework.XYNetwork_Socket.DisconnectCall(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_XYFramework_XYNetwork_Socket_DisconnectCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.DisconnectCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_DisconnectCall(System.IntPtr L, XYFramework.XYNetwork_Socket.DisconnectCall o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the receive callback, which gets a read stream and an int.
    /// </summary>
    public XYFramework.XYNetwork_Socket.ReceivedCall XYFramework_XYNetwork_Socket_ReceivedCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, the stream and the int are both ignored and nothing is read from
            // the stream.
            XYFramework.XYNetwork_Socket.ReceivedCall a = new XYFramework.XYNetwork_Socket.ReceivedCall((ZenreLor.ISKReadStream param0, int param1) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.XYFramework_XYNetwork_Socket_ReceivedCall_Event b = new DelegateFactory.XYFramework_XYNetwork_Socket_ReceivedCall_Event(func);
            XYFramework.XYNetwork_Socket.ReceivedCall c = new XYFramework.XYNetwork_Socket.ReceivedCall(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.XYFramework_XYNetwork_Socket_ReceivedCall_Event d = new DelegateFactory.XYFramework_XYNetwork_Socket_ReceivedCall_Event(func, self);
            XYFramework.XYNetwork_Socket.ReceivedCall e = new XYFramework.XYNetwork_Socket.ReceivedCall(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_XYFramework_XYNetwork_Socket_ReceivedCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.ReceivedCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_ReceivedCall(System.IntPtr L, XYFramework.XYNetwork_Socket.ReceivedCall o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the socket error callback, which receives a string.
    /// </summary>
    public XYFramework.XYNetwork_Socket.ErrorCall XYFramework_XYNetwork_Socket_ErrorCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, the error text is discarded, so socket errors do not reach
            // scripts.
            XYFramework.XYNetwork_Socket.ErrorCall a = new XYFramework.XYNetwork_Socket.ErrorCall((string param0) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.XYFramework_XYNetwork_Socket_ErrorCall_Event b = new DelegateFactory.XYFramework_XYNetwork_Socket_ErrorCall_Event(func);
            XYFramework.XYNetwork_Socket.ErrorCall c = new XYFramework.XYNetwork_Socket.ErrorCall(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.XYFramework_XYNetwork_Socket_ErrorCall_Event d = new DelegateFactory.XYFramework_XYNetwork_Socket_ErrorCall_Event(func, self);
            XYFramework.XYNetwork_Socket.ErrorCall e = new XYFramework.XYNetwork_Socket.ErrorCall(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_XYFramework_XYNetwork_Socket_ErrorCall(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(XYFramework.XYNetwork_Socket.ErrorCall), L, pos);
    }

    private void Push_XYFramework_XYNetwork_Socket_ErrorCall(System.IntPtr L, XYFramework.XYNetwork_Socket.ErrorCall o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;int&gt; for Unity events that pass one int.
    /// </summary>
    public UnityEngine.Events.UnityAction<int> UnityEngine_Events_UnityAction_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, the int is ignored.
            UnityEngine.Events.UnityAction<int> a = new UnityEngine.Events.UnityAction<int>((int param0) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event b = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<int> c = new UnityEngine.Events.UnityAction<int>(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event d = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<int> e = new UnityEngine.Events.UnityAction<int>(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_int(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<int>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_int(System.IntPtr L, UnityEngine.Events.UnityAction<int> o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// This is the only factory here whose delegate returns a value, so its no-op must return
    /// something rather than just return.
    /// </summary>
    public System.Func<string, string, UnityEngine.Sprite> System_Func_string_string_UnityEngine_Sprite(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            System.Func<string, string, UnityEngine.Sprite> a = new System.Func<string, string, UnityEngine.Sprite>((string param0, string param1) => {
                // When no function is given, this Func returns a null Sprite for any pair of
                // strings. Callers must treat null as a possible result even when scripts are
                // absent.
                return null;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.System_Func_string_string_UnityEngine_Sprite_Event b = new DelegateFactory.System_Func_string_string_UnityEngine_Sprite_Event(func);
            System.Func<string, string, UnityEngine.Sprite> c = new System.Func<string, string, UnityEngine.Sprite>(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.System_Func_string_string_UnityEngine_Sprite_Event d = new DelegateFactory.System_Func_string_string_UnityEngine_Sprite_Event(func, self);
            System.Func<string, string, UnityEngine.Sprite> e = new System.Func<string, string, UnityEngine.Sprite>(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_System_Func_string_string_UnityEngine_Sprite(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<string, string, UnityEngine.Sprite>), L, pos);
    }

    private void Push_System_Func_string_string_UnityEngine_Sprite(System.IntPtr L, System.Func<string, string, UnityEngine.Sprite> o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the NodeShowInTurn completion callback. It takes no arguments.
    /// </summary>
    public NodeShowInTurn.onAnimationComplete NodeShowInTurn_onAnimationComplete(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, animation completion triggers nothing on the script side.
            NodeShowInTurn.onAnimationComplete a = new NodeShowInTurn.onAnimationComplete(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.NodeShowInTurn_onAnimationComplete_Event b = new DelegateFactory.NodeShowInTurn_onAnimationComplete_Event(func);
            NodeShowInTurn.onAnimationComplete c = new NodeShowInTurn.onAnimationComplete(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.NodeShowInTurn_onAnimationComplete_Event d = new DelegateFactory.NodeShowInTurn_onAnimationComplete_Event(func, self);
            NodeShowInTurn.onAnimationComplete e = new NodeShowInTurn.onAnimationComplete(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_NodeShowInTurn_onAnimationComplete(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(NodeShowInTurn.onAnimationComplete), L, pos);
    }

    private void Push_NodeShowInTurn_onAnimationComplete(System.IntPtr L, NodeShowInTurn.onAnimationComplete o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the ButtonEx long-press callback. It takes no arguments.
    /// </summary>
    public ButtonEx.onLongPressedEvent ButtonEx_onLongPressedEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, a long press is accepted and does nothing.
            ButtonEx.onLongPressedEvent a = new ButtonEx.onLongPressedEvent(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.ButtonEx_onLongPressedEvent_Event b = new DelegateFactory.ButtonEx_onLongPressedEvent_Event(func);
            ButtonEx.onLongPressedEvent c = new ButtonEx.onLongPressedEvent(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.ButtonEx_onLongPressedEvent_Event d = new DelegateFactory.ButtonEx_onLongPressedEvent_Event(func, self);
            ButtonEx.onLongPressedEvent e = new ButtonEx.onLongPressedEvent(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_ButtonEx_onLongPressedEvent(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ButtonEx.onLongPressedEvent), L, pos);
    }

    private void Push_ButtonEx_onLongPressedEvent(System.IntPtr L, ButtonEx.onLongPressedEvent o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the ButtonEx long-press release callback. It is separate from the long-press one, so
    /// each needs its own Lua function.
    /// </summary>
    public ButtonEx.onLongPressReleaseEvent ButtonEx_onLongPressReleaseEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, the release is ignored even if a long-press function was given.
            ButtonEx.onLongPressReleaseEvent a = new ButtonEx.onLongPressReleaseEvent(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.ButtonEx_onLongPressReleaseEvent_Event b = new DelegateFactory.ButtonEx_onLongPressReleaseEvent_Event(func);
            ButtonEx.onLongPressReleaseEvent c = new ButtonEx.onLongPressReleaseEvent(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.ButtonEx_onLongPressReleaseEvent_Event d = new DelegateFactory.ButtonEx_onLongPressReleaseEvent_Event(func, self);
            ButtonEx.onLongPressReleaseEvent e = new ButtonEx.onLongPressReleaseEvent(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_ButtonEx_onLongPressReleaseEvent(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ButtonEx.onLongPressReleaseEvent), L, pos);
    }

    private void Push_ButtonEx_onLongPressReleaseEvent(System.IntPtr L, ButtonEx.onLongPressReleaseEvent o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the ButtonEx click callback. It takes no arguments.
    /// </summary>
    public ButtonEx.onClickEvent ButtonEx_onClickEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, clicks do nothing.
            ButtonEx.onClickEvent a = new ButtonEx.onClickEvent(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.ButtonEx_onClickEvent_Event b = new DelegateFactory.ButtonEx_onClickEvent_Event(func);
            ButtonEx.onClickEvent c = new ButtonEx.onClickEvent(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.ButtonEx_onClickEvent_Event d = new DelegateFactory.ButtonEx_onClickEvent_Event(func, self);
            ButtonEx.onClickEvent e = new ButtonEx.onClickEvent(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_ButtonEx_onClickEvent(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ButtonEx.onClickEvent), L, pos);
    }

    private void Push_ButtonEx_onClickEvent(System.IntPtr L, ButtonEx.onClickEvent o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the TypeWritterEffect callback. It takes no arguments.
    /// </summary>
    public TypeWritterEffect.TypeWritterEffectDelegate TypeWritterEffect_TypeWritterEffectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, the effect's callback fires into nothing.
            TypeWritterEffect.TypeWritterEffectDelegate a = new TypeWritterEffect.TypeWritterEffectDelegate(() => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.TypeWritterEffect_TypeWritterEffectDelegate_Event b = new DelegateFactory.TypeWritterEffect_TypeWritterEffectDelegate_Event(func);
            TypeWritterEffect.TypeWritterEffectDelegate c = new TypeWritterEffect.TypeWritterEffectDelegate(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.TypeWritterEffect_TypeWritterEffectDelegate_Event d = new DelegateFactory.TypeWritterEffect_TypeWritterEffectDelegate_Event(func, self);
            TypeWritterEffect.TypeWritterEffectDelegate e = new TypeWritterEffect.TypeWritterEffectDelegate(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_TypeWritterEffect_TypeWritterEffectDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(TypeWritterEffect.TypeWritterEffectDelegate), L, pos);
    }

    private void Push_TypeWritterEffect_TypeWritterEffectDelegate(System.IntPtr L, TypeWritterEffect.TypeWritterEffectDelegate o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds a general Action&lt;string&gt;. It shares its delegate type with any other API that
    /// takes Action&lt;string&gt;.
    /// </summary>
    public System.Action<string> System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, the string is ignored.
            System.Action<string> a = new System.Action<string>((string param0) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.System_Action_string_Event b = new DelegateFactory.System_Action_string_Event(func);
            System.Action<string> c = new System.Action<string>(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.System_Action_string_Event d = new DelegateFactory.System_Action_string_Event(func, self);
            System.Action<string> e = new System.Action<string>(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_System_Action_string(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }

    private void Push_System_Action_string(System.IntPtr L, System.Action<string> o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the JetCollider trigger callback, which receives four ints.
    /// </summary>
    public JetCollider.onColliderTrigger JetCollider_onColliderTrigger(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, all four ints are ignored.
            JetCollider.onColliderTrigger a = new JetCollider.onColliderTrigger((int param0, int param1, int param2, int param3) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.JetCollider_onColliderTrigger_Event b = new DelegateFactory.JetCollider_onColliderTrigger_Event(func);
            JetCollider.onColliderTrigger c = new JetCollider.onColliderTrigger(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.JetCollider_onColliderTrigger_Event d = new DelegateFactory.JetCollider_onColliderTrigger_Event(func, self);
            JetCollider.onColliderTrigger e = new JetCollider.onColliderTrigger(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_JetCollider_onColliderTrigger(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(JetCollider.onColliderTrigger), L, pos);
    }

    private void Push_JetCollider_onColliderTrigger(System.IntPtr L, JetCollider.onColliderTrigger o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the login-success callback, which receives a Facebook.Unity.AccessToken.
    /// </summary>
    public FaceBookSDK.OnFBLoginSucced FaceBookSDK_OnFBLoginSucced(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, the access token is received and discarded, so no script sees it.
            FaceBookSDK.OnFBLoginSucced a = new FaceBookSDK.OnFBLoginSucced((Facebook.Unity.AccessToken param0) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.FaceBookSDK_OnFBLoginSucced_Event b = new DelegateFactory.FaceBookSDK_OnFBLoginSucced_Event(func);
            FaceBookSDK.OnFBLoginSucced c = new FaceBookSDK.OnFBLoginSucced(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.FaceBookSDK_OnFBLoginSucced_Event d = new DelegateFactory.FaceBookSDK_OnFBLoginSucced_Event(func, self);
            FaceBookSDK.OnFBLoginSucced e = new FaceBookSDK.OnFBLoginSucced(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_FaceBookSDK_OnFBLoginSucced(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnFBLoginSucced), L, pos);
    }

    private void Push_FaceBookSDK_OnFBLoginSucced(System.IntPtr L, FaceBookSDK.OnFBLoginSucced o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Builds the login-failure callback, which receives a bool and a string.
    /// </summary>
    public FaceBookSDK.OnFBLoginFaild FaceBookSDK_OnFBLoginFaild(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null) {
            // With no function, both the bool and the string are ignored.
            FaceBookSDK.OnFBLoginFaild a = new FaceBookSDK.OnFBLoginFaild((bool param0, string param1) => {
                return;
            } );
            return a;
        }
        if (!flag) {
            DelegateFactory.FaceBookSDK_OnFBLoginFaild_Event b = new DelegateFactory.FaceBookSDK_OnFBLoginFaild_Event(func);
            FaceBookSDK.OnFBLoginFaild c = new FaceBookSDK.OnFBLoginFaild(b.Call);
            b.method = ((System.Delegate)c).Method;
            return c;
        } else {
            DelegateFactory.FaceBookSDK_OnFBLoginFaild_Event d = new DelegateFactory.FaceBookSDK_OnFBLoginFaild_Event(func, self);
            FaceBookSDK.OnFBLoginFaild e = new FaceBookSDK.OnFBLoginFaild(d.CallWithSelf);
            d.method = ((System.Delegate)e).Method;
            return e;
        }
    }

    private bool Check_FaceBookSDK_OnFBLoginFaild(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(FaceBookSDK.OnFBLoginFaild), L, pos);
    }

    private void Push_FaceBookSDK_OnFBLoginFaild(System.IntPtr L, FaceBookSDK.OnFBLoginFaild o) {
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }
}
