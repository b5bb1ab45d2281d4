// Stand-in for ToLua's LuaInterface runtime (Lua binding), over KeraLua (Lua 5.4): references to Lua functions and tables.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using KLua = KeraLua.Lua;
using KType = KeraLua.LuaType;
using KReg = KeraLua.LuaRegistry;

namespace LuaInterface
{
    // A Lua value held in the registry.
    public partial class LuaBaseRef : IDisposable
    {
        internal LuaState state;
        internal int reference;

        internal LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        internal KLua Lua { get { return state.lua ?? throw new LuaException("the Lua state is closed"); } }

        public void Dispose()
        {
            lock (state.sync)
            {
                if (reference != 0 && state.lua != null) state.lua.Unref(KReg.Index, reference);
                reference = 0;
            }
        }

        internal void PushSelf()
        {
            Lua.RawGetInteger(KReg.Index, reference);
        }
    }

    // A Lua function. Call(args) returns its results converted (numbers as double, tables as LuaTable...).
    // ToLua's protocol: BeginPCall(); Push(x)...; PCall(); CheckNumber()/CheckString()/CheckValue<T>()...; EndPCall().
    // A Lua error becomes a LuaException thrown by PCall (the stack is restored). BeginPCall takes the
    // state's lock and EndPCall gives it back (PCall or a Check* that throws ends the call first).
    public partial class LuaFunction : LuaBaseRef
    {
        // per active call: the stack top before BeginPCall, and the next result to read
        readonly Stack<int[]> calls = new Stack<int[]>();

        internal LuaFunction(LuaState state, int reference) : base(state, reference) { }

        public object[] Call(params object[] args)
        {
            lock (state.sync)
            {
                PushSelf();
                if (args != null)
                {
                    foreach (object a in args) ToLua.PushAny(Lua, state, a);
                }
                return state.Run(Lua, args == null ? 0 : args.Length);
            }
        }

        public void BeginPCall()
        {
            Monitor.Enter(state.sync);
            int top;
            try { top = Lua.GetTop(); }
            catch { Monitor.Exit(state.sync); throw; }
            Lua.RawGetInteger(KReg.Index, state.tracebackRef);
            PushSelf();
            calls.Push(new[] { top, 0 });
        }

        public void Push(object o)
        {
            ToLua.PushAny(Lua, state, o);
        }

        public void PCall()
        {
            int[] c = calls.Peek();
            int nargs = Lua.GetTop() - c[0] - 2;
            if (Lua.PCall(nargs, -1, c[0] + 1) != KeraLua.LuaStatus.OK)
            {
                string msg = Lua.ToString(-1, false);
                EndPCall();
                throw new LuaException(msg);
            }
            c[1] = c[0] + 2;
        }

        public void EndPCall()
        {
            if (calls.Count == 0) return;
            int[] c = calls.Pop();
            if (state.lua != null) Lua.SetTop(c[0]);
            Monitor.Exit(state.sync);
        }

        public double CheckNumber() { return (double)CheckValue(typeof(double)); }

        public bool CheckBoolean() { return (bool)CheckValue(typeof(bool)); }

        public string CheckString() { return (string)CheckValue(typeof(string)); }

        public T CheckValue<T>() { return (T)CheckValue(typeof(T)); }

        object CheckValue(Type t)
        {
            int[] c = calls.Peek();
            int idx = c[1]++;
            if (idx > Lua.GetTop()) Lua.PushNil();
            try { return ToLua.CheckValue(Lua, state, idx, t); }
            catch { EndPCall(); throw; }
        }
    }

    // A Lua table. GetLuaFunction indexes it through its metatable (a protected call, so no Lua error leaks).
    public partial class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference) : base(state, reference) { }

        // The function under name, or null.
        public LuaFunction GetLuaFunction(string name)
        {
            object o;
            lock (state.sync)
            {
                Lua.RawGetInteger(KReg.Index, state.getRef);
                PushSelf();
                Lua.PushString(name);
                o = state.Run(Lua, 2)[0];
            }
            if (o is LuaFunction f) return f;
            (o as LuaBaseRef)?.Dispose();
            return null;
        }
    }

    // Base of DelegateFactory's *_Event classes: the Lua function (and self table) a delegate calls.
    public partial class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
