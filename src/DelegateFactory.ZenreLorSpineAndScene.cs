/*
 * Turns Lua functions into typed C# delegates and passes such delegates between C# and the Lua
 * stack, for socket, web-request, platform, thread, gzip and zip archive callbacks, Unity string
 * and scene actions, and Spine animation and rendering callbacks. Each factory method returns a
 * do-nothing delegate when no function is given. Otherwise it builds a matching *_Event wrapper
 * around the function, either alone or with a self table, binds the wrapper's Call or CallWithSelf
 * method as the delegate, and records that method on the wrapper. The Check_ methods ask
 * TypeChecker whether a stack slot suits a delegate type, and the Push_ methods hand a delegate to
 * ToLua.Push.
 */
using System;
using LuaInterface;


public partial class DelegateFactory
{
    /// <summary>
    /// Builds an ErrorCall delegate backed by a Lua function. A null func gives a no-op, flag false
    /// gives a wrapper around func alone, and flag true also hands the self table to the wrapper.
    /// Every other factory in this class follows the same three-way pattern with its own wrapper
    /// type.
    /// </summary>
    public ZenreLor.SKNetwork_Socket.ErrorCall ZenreLor_SKNetwork_Socket_ErrorCall(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func still yields a callable delegate rather than null, so code that invokes the
        // result needs no null check. Calling it ignores its single argument and does nothing.
        if (func == null)
        {
            ZenreLor.SKNetwork_Socket.ErrorCall fn = (param0) =>
            {
            };
            return fn;
        }

        // flag picks the binding style: false uses the wrapper's Call, true uses CallWithSelf. The
        // self argument is passed to the wrapper only in the true branch, so self is never used
        // when flag is false.
        if (!flag)
        {
            ZenreLor_SKNetwork_Socket_ErrorCall_Event target = new ZenreLor_SKNetwork_Socket_ErrorCall_Event(func);
            // The method-group conversion binds result to this target instance. Invoking result
            // therefore runs target.Call with the delegate's argument.
            ZenreLor.SKNetwork_Socket.ErrorCall result = target.Call;
            // Stores the MethodInfo of the bound Call method on the wrapper, so the wrapper holds
            // both the Lua function and the delegate method it backs. This must follow the line
            // above, because result.Method is only available once the delegate exists.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Passing both func and self lets the wrapper keep the table alongside the function.
            // The bound method is CallWithSelf, not Call.
            ZenreLor_SKNetwork_Socket_ErrorCall_Event target = new ZenreLor_SKNetwork_Socket_ErrorCall_Event(func, self);
            ZenreLor.SKNetwork_Socket.ErrorCall result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Returns TypeChecker.CheckDelegateType's verdict on whether the value at index pos of L can
    /// serve as an ErrorCall. The same pattern, with a different typeof, is used by each Check_
    /// method below.
    /// </summary>
    private bool Check_ZenreLor_SKNetwork_Socket_ErrorCall(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKNetwork_Socket.ErrorCall), L, pos);
    }
    /// <summary>
    /// Hands the ErrorCall to ToLua.Push so it lands on the stack at L. A Lua function reaching C#
    /// goes through the factory above, and a delegate going back out goes through here.
    /// </summary>
    private void Push_ZenreLor_SKNetwork_Socket_ErrorCall(IntPtr L, ZenreLor.SKNetwork_Socket.ErrorCall o)
    {
        // ToLua.Push's Delegate overload takes this typed callback.
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Same pattern for WWWCompleteCall. Each call creates a new wrapper, so two calls with the
    /// same func give delegates with different targets. By C# delegate equality they do not compare
    /// equal, so removing one from an event with the other's result has no effect.
    /// </summary>
    public ZenreLor.SKNetwork_WWW.WWWCompleteCall ZenreLor_SKNetwork_WWW_WWWCompleteCall(LuaFunction func, LuaTable self, bool flag)
    {
        // The no-op takes the delegate's one parameter and discards it.
        if (func == null)
        {
            ZenreLor.SKNetwork_WWW.WWWCompleteCall fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            ZenreLor_SKNetwork_WWW_WWWCompleteCall_Event target = new ZenreLor_SKNetwork_WWW_WWWCompleteCall_Event(func);
            // result wraps target.Call. Invoking it passes the completion argument straight to
            // that method.
            ZenreLor.SKNetwork_WWW.WWWCompleteCall result = target.Call;
            // Records the bound method on the wrapper, as in the other factories; the MethodInfo
            // is read from the delegate just created.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self variant: the wrapper receives the table, and CallWithSelf is bound below.
            ZenreLor_SKNetwork_WWW_WWWCompleteCall_Event target = new ZenreLor_SKNetwork_WWW_WWWCompleteCall_Event(func, self);
            ZenreLor.SKNetwork_WWW.WWWCompleteCall result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// True only when TypeChecker accepts the value at pos as a WWWCompleteCall.
    /// </summary>
    private bool Check_ZenreLor_SKNetwork_WWW_WWWCompleteCall(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKNetwork_WWW.WWWCompleteCall), L, pos);
    }
    /// <summary>
    /// Passes the completion callback to ToLua.Push unchanged.
    /// </summary>
    private void Push_ZenreLor_SKNetwork_WWW_WWWCompleteCall(IntPtr L, ZenreLor.SKNetwork_WWW.WWWCompleteCall o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a PlatformCall delegate from a Lua function, following the same null, plain and self
    /// branches.
    /// </summary>
    public ZenreLor.SKPlatformListener.PlatformCall ZenreLor_SKPlatformListener_PlatformCall(LuaFunction func, LuaTable self, bool flag)
    {
        // No function means a do-nothing PlatformCall, never a null delegate.
        if (func == null)
        {
            ZenreLor.SKPlatformListener.PlatformCall fn = (param0) =>
            {
            };
            return fn;
        }

        // flag false: only func is kept by the wrapper, and the self argument is ignored.
        if (!flag)
        {
            ZenreLor_SKPlatformListener_PlatformCall_Event target = new ZenreLor_SKPlatformListener_PlatformCall_Event(func);
            ZenreLor.SKPlatformListener.PlatformCall result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // flag true: self travels with func into the wrapper, and CallWithSelf is bound.
            ZenreLor_SKPlatformListener_PlatformCall_Event target = new ZenreLor_SKPlatformListener_PlatformCall_Event(func, self);
            ZenreLor.SKPlatformListener.PlatformCall result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the slot at pos against the PlatformCall delegate type.
    /// </summary>
    private bool Check_ZenreLor_SKPlatformListener_PlatformCall(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKPlatformListener.PlatformCall), L, pos);
    }
    /// <summary>
    /// Pushes a PlatformCall with ToLua.Push.
    /// </summary>
    private void Push_ZenreLor_SKPlatformListener_PlatformCall(IntPtr L, ZenreLor.SKPlatformListener.PlatformCall o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an SKThreadVoidDelegate. The delegate takes one parameter, so the no-op below has one
    /// too.
    /// </summary>
    public ZenreLor.SKThreadFunction.SKThreadVoidDelegate ZenreLor_SKThreadFunction_SKThreadVoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            ZenreLor.SKThreadFunction.SKThreadVoidDelegate fn = (param0) =>
            {
            };
            return fn;
        }

        // Two separate wrapper instances are possible here, one per branch. Which method the
        // delegate points at depends only on flag.
        if (!flag)
        {
            ZenreLor_SKThreadFunction_SKThreadVoidDelegate_Event target = new ZenreLor_SKThreadFunction_SKThreadVoidDelegate_Event(func);
            ZenreLor.SKThreadFunction.SKThreadVoidDelegate result = target.Call;
            // The wrapper keeps the MethodInfo of the bound Call.
            target.method = result.Method;
            return result;
        }
        else
        {
            ZenreLor_SKThreadFunction_SKThreadVoidDelegate_Event target = new ZenreLor_SKThreadFunction_SKThreadVoidDelegate_Event(func, self);
            ZenreLor.SKThreadFunction.SKThreadVoidDelegate result = target.CallWithSelf;
            // The wrapper keeps the MethodInfo of CallWithSelf, so it reflects the self branch.
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the slot at pos against SKThreadVoidDelegate.
    /// </summary>
    private bool Check_ZenreLor_SKThreadFunction_SKThreadVoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKThreadFunction.SKThreadVoidDelegate), L, pos);
    }
    /// <summary>
    /// Sends an SKThreadVoidDelegate to Lua through ToLua.Push.
    /// </summary>
    private void Push_ZenreLor_SKThreadFunction_SKThreadVoidDelegate(IntPtr L, ZenreLor.SKThreadFunction.SKThreadVoidDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the gzip ProgressCallback, which takes two arguments.
    /// </summary>
    public ZenreLor.SKGzipArchiver.ProgressCallback ZenreLor_SKGzipArchiver_ProgressCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Two-parameter no-op: both arguments are ignored, so a null func turns progress
            // reports into nothing.
            ZenreLor.SKGzipArchiver.ProgressCallback fn = (param0, param1) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            ZenreLor_SKGzipArchiver_ProgressCallback_Event target = new ZenreLor_SKGzipArchiver_ProgressCallback_Event(func);
            // Binding Call means a progress report with two values is forwarded to target.Call as
            // those two values.
            ZenreLor.SKGzipArchiver.ProgressCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            ZenreLor_SKGzipArchiver_ProgressCallback_Event target = new ZenreLor_SKGzipArchiver_ProgressCallback_Event(func, self);
            // In the self branch the two progress values go to CallWithSelf, while self stays
            // stored in the wrapper.
            ZenreLor.SKGzipArchiver.ProgressCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Accepts the slot at pos only as a gzip ProgressCallback, a type distinct from the zip one
    /// below even though the names match.
    /// </summary>
    private bool Check_ZenreLor_SKGzipArchiver_ProgressCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKGzipArchiver.ProgressCallback), L, pos);
    }
    /// <summary>
    /// Pushes the gzip progress callback.
    /// </summary>
    private void Push_ZenreLor_SKGzipArchiver_ProgressCallback(IntPtr L, ZenreLor.SKGzipArchiver.ProgressCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the gzip FinishCallback, which takes no arguments.
    /// </summary>
    public ZenreLor.SKGzipArchiver.FinishCallback ZenreLor_SKGzipArchiver_FinishCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op has an empty parameter list to match FinishCallback, so invoking it does
            // nothing at all.
            ZenreLor.SKGzipArchiver.FinishCallback fn = () =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            ZenreLor_SKGzipArchiver_FinishCallback_Event target = new ZenreLor_SKGzipArchiver_FinishCallback_Event(func);
            // Call is bound with no arguments; the completion signal carries no data.
            ZenreLor.SKGzipArchiver.FinishCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            ZenreLor_SKGzipArchiver_FinishCallback_Event target = new ZenreLor_SKGzipArchiver_FinishCallback_Event(func, self);
            // Self variant of the finish callback: the table is the only extra context the wrapper
            // holds.
            ZenreLor.SKGzipArchiver.FinishCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against the gzip FinishCallback type.
    /// </summary>
    private bool Check_ZenreLor_SKGzipArchiver_FinishCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKGzipArchiver.FinishCallback), L, pos);
    }
    /// <summary>
    /// Pushes the gzip finish callback.
    /// </summary>
    private void Push_ZenreLor_SKGzipArchiver_FinishCallback(IntPtr L, ZenreLor.SKGzipArchiver.FinishCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Zip counterpart of the gzip progress factory. It uses its own wrapper and delegate types, so
    /// results of the two are not interchangeable.
    /// </summary>
    public ZenreLor.SKZipArchiver.ProgressCallback ZenreLor_SKZipArchiver_ProgressCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Discards both progress arguments when no Lua function is given.
            ZenreLor.SKZipArchiver.ProgressCallback fn = (param0, param1) =>
            {
            };
            return fn;
        }

        // As before, flag alone decides between Call and CallWithSelf.
        if (!flag)
        {
            ZenreLor_SKZipArchiver_ProgressCallback_Event target = new ZenreLor_SKZipArchiver_ProgressCallback_Event(func);
            ZenreLor.SKZipArchiver.ProgressCallback result = target.Call;
            target.method = result.Method;
            // The recorded MethodInfo is the zip wrapper's Call.
            return result;
        }
        else
        {
            // The self table goes into the zip progress wrapper.
            ZenreLor_SKZipArchiver_ProgressCallback_Event target = new ZenreLor_SKZipArchiver_ProgressCallback_Event(func, self);
            ZenreLor.SKZipArchiver.ProgressCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against the zip ProgressCallback type.
    /// </summary>
    private bool Check_ZenreLor_SKZipArchiver_ProgressCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKZipArchiver.ProgressCallback), L, pos);
    }
    /// <summary>
    /// Pushes the zip progress callback.
    /// </summary>
    private void Push_ZenreLor_SKZipArchiver_ProgressCallback(IntPtr L, ZenreLor.SKZipArchiver.ProgressCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Zip finish callback factory, with no delegate parameters.
    /// </summary>
    public ZenreLor.SKZipArchiver.FinishCallback ZenreLor_SKZipArchiver_FinishCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Parameterless no-op for a null func.
            ZenreLor.SKZipArchiver.FinishCallback fn = () =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            // Wrapper around func alone.
            ZenreLor_SKZipArchiver_FinishCallback_Event target = new ZenreLor_SKZipArchiver_FinishCallback_Event(func);
            ZenreLor.SKZipArchiver.FinishCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Wrapper around func and self.
            ZenreLor_SKZipArchiver_FinishCallback_Event target = new ZenreLor_SKZipArchiver_FinishCallback_Event(func, self);
            ZenreLor.SKZipArchiver.FinishCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against the zip FinishCallback type.
    /// </summary>
    private bool Check_ZenreLor_SKZipArchiver_FinishCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKZipArchiver.FinishCallback), L, pos);
    }
    /// <summary>
    /// Pushes the zip finish callback.
    /// </summary>
    private void Push_ZenreLor_SKZipArchiver_FinishCallback(IntPtr L, ZenreLor.SKZipArchiver.FinishCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UnityAction&lt;string&gt;. The closed generic has its own wrapper type, so a
    /// UnityAction of another type argument needs a different factory.
    /// </summary>
    public UnityEngine.Events.UnityAction<string> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op accepts the string and ignores it, null included.
            UnityEngine.Events.UnityAction<string> fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            // The string argument is forwarded to target.Call.
            UnityEngine.Events.UnityAction<string> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            // The string argument is forwarded to target.CallWithSelf, with self held by the
            // wrapper.
            UnityEngine.Events.UnityAction<string> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// typeof uses the closed generic UnityAction&lt;string&gt;, so the check targets that exact
    /// constructed type.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string>), L, pos);
    }
    /// <summary>
    /// Pushes a UnityAction&lt;string&gt; to Lua.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<string> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Spine TrackEntryDelegate, which takes one argument.
    /// </summary>
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gives a track listener that does nothing.
            Spine.AnimationState.TrackEntryDelegate fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
            // Binds Call on a new wrapper; each invocation of this factory yields a delegate with
            // its own target.
            Spine.AnimationState.TrackEntryDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self variant for the track listener.
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the slot at pos against TrackEntryDelegate.
    /// </summary>
    private bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }
    /// <summary>
    /// Pushes a TrackEntryDelegate.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a TrackEntryEventDelegate, the two-argument Spine listener.
    /// </summary>
    public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are dropped by the no-op.
            Spine.AnimationState.TrackEntryEventDelegate fn = (param0, param1) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            // Both arguments reach target.Call in order.
            Spine.AnimationState.TrackEntryEventDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
            // Both arguments reach target.CallWithSelf in order.
            Spine.AnimationState.TrackEntryEventDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against TrackEntryEventDelegate.
    /// </summary>
    private bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }
    /// <summary>
    /// Pushes a TrackEntryEventDelegate.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Spine.Unity UpdateBonesDelegate from a Lua function.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No-op with one ignored parameter.
            Spine.Unity.UpdateBonesDelegate fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            // Plain wrapper around func.
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Wrapper around func and self.
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against UpdateBonesDelegate.
    /// </summary>
    private bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }
    /// <summary>
    /// Pushes an UpdateBonesDelegate.
    /// </summary>
    private void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a SkeletonRendererDelegate, nested in SkeletonRenderer.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // One-parameter no-op.
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            // Plain wrapper.
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self wrapper.
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against SkeletonRendererDelegate.
    /// </summary>
    private bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
    }
    /// <summary>
    /// Pushes a SkeletonRendererDelegate.
    /// </summary>
    private void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Spine.Unity MeshGeneratorDelegate.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // One-parameter no-op.
            Spine.Unity.MeshGeneratorDelegate fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            // Plain wrapper.
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self wrapper.
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MeshGeneratorDelegate.
    /// </summary>
    private bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
    }
    /// <summary>
    /// Pushes a MeshGeneratorDelegate.
    /// </summary>
    private void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a SkeletonRenderer InstructionDelegate.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // One-parameter no-op.
            Spine.Unity.SkeletonRenderer.InstructionDelegate fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            // Plain wrapper.
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self wrapper.
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against InstructionDelegate.
    /// </summary>
    private bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
    }
    /// <summary>
    /// Pushes an InstructionDelegate.
    /// </summary>
    private void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a two-argument UnityAction over Scene and LoadSceneMode.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both the scene and the load mode are ignored by the no-op.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> fn = (param0, param1) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
            // The scene and mode are forwarded to target.Call in that order.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
            // The same forwarding applies to CallWithSelf in the self branch.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against the closed UnityAction&lt;Scene, LoadSceneMode&gt; type.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
    }
    /// <summary>
    /// Pushes the scene-and-mode action.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a one-argument UnityAction&lt;Scene&gt;. Its wrapper type differs from the
    /// two-argument scene action above.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No-op that ignores the scene.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> fn = (param0) =>
            {
            };
            return fn;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
            // The scene is forwarded to target.Call.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
            // The scene is forwarded to target.CallWithSelf, with self kept in the wrapper.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
}
