// Stand-in for ToLua's LuaInterface runtime (Lua binding), over KeraLua (Lua 5.4): the Lua state, class registration and the object translator.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using KLua = KeraLua.Lua;
using KFunc = KeraLua.LuaFunction;
using KType = KeraLua.LuaType;
using KStatus = KeraLua.LuaStatus;
using KReg = KeraLua.LuaRegistry;

namespace LuaInterface
{
    // One Lua 5.4 state. Classes are Lua tables (global by name) that are also the metatable of their
    // instances: methods are plain fields, properties sit in the ".get"/".set" sub-tables, ".base" links
    // the nearest registered base class. C# objects are userdata holding a handle; one userdata per
    // object (weak cache), boxed values share one per value.
    // Errors: no C# code raises a Lua error natively. Every C function is called through a Lua wrapper;
    // a C function that fails returns the ERR marker and a message, and the wrapper calls error().
    // Threads: every entry from C# (a call, BeginPCall..EndPCall, a table lookup, DoFile/DoString, releasing
    // a reference, closing) holds the state's lock (sync, re-entrant), so a socket callback or a worker's
    // Lua function waits until the main thread's call into Lua has returned, and the other way round.
    public partial class LuaState : IDisposable
    {
        const string Boot = @"
local GC, TOSTRING, AINDEX, ALEN, DCALL, LOG, READ, TYPEOF = ...
local rawget, rawset, rawequal, error, getmetatable, setmetatable, type, tostring, select =
      rawget, rawset, rawequal, error, getmetatable, setmetatable, type, tostring, select
local ERR = {}
local function rethrow(...)
  local a, m = ...
  if rawequal(a, ERR) then error(m, 2) end
  return ...
end
local function wrap(f) return function(...) return rethrow(f(...)) end end
-- c's member k (a field, or a getter's value for obj), searched up the '.base' chain
local function lookup(c, obj, k)
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(c, '.get')[k]
    if g then return g(obj) end
    c = rawget(c, '.base')
  end
  return nil
end
local function setter(c, k)
  while c do
    local s = rawget(c, '.set')[k]
    if s then return s end
    c = rawget(c, '.base')
  end
end
local function index(obj, k) return lookup(getmetatable(obj), obj, k) end
local function newindex(obj, k, v)
  local s = setter(getmetatable(obj), k)
  if not s then error(""field or property '"" .. tostring(k) .. ""' does not exist or is read-only"", 2) end
  s(obj, v)
end
local function sindex(t, k) return lookup(t, t, k) end
local function snewindex(t, k, v)
  local s = setter(t, k)
  if s then s(t, v) else rawset(t, k, v) end
end
local static_mt = { __index = sindex, __newindex = snewindex }
local TS = wrap(TOSTRING)
local function newclass()
  return setmetatable({ ['.get'] = {}, ['.set'] = {}, ['.cs'] = true, __index = index,
    __newindex = newindex, __gc = GC, __tostring = TS }, static_mt)
end
local objclass, delclass, arrclass = newclass(), newclass(), newclass()
rawset(delclass, '__call', wrap(DCALL))
rawset(arrclass, '__index', wrap(AINDEX))
rawset(arrclass, '__len', wrap(ALEN))
print = function(...)
  local t = {}
  for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
  LOG(table.concat(t, '\t'))
end
local read = wrap(READ)
table.insert(package.searchers, 2, function(name)
  local code = read(name)
  if code == nil then return ""\n\tno file '"" .. name .. ""' through LuaFileReader"" end
  local f, err = load(code, '@' .. name)
  if not f then error(err, 0) end
  return f, name
end)
local tof = wrap(TYPEOF)
function typeof(x)
  if type(x) == 'table' then return rawget(x, '.type') end
  return tof(x)
end
local function getpath(path)
  local v = _G
  for k in string.gmatch(path, '[^%.]+') do
    if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
    v = v[k]
  end
  return v
end
return ERR, wrap, newclass, setmetatable({}, { __mode = 'v' }), objclass, delclass, arrclass, getpath,
  function(t, k) return t[k] end,
  function(msg) return debug.traceback(tostring(msg), 2) end
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly Dictionary<LuaCSFunction, KFunc> natives = new Dictionary<LuaCSFunction, KFunc>();

        internal KLua lua;
        internal readonly object sync = new object();
        // The loader behind require and DoFile: gets the name as given (require: dots turned into '/'),
        // returns the file's bytes or null.
        public Func<string, byte[]> LuaFileReader { get; set; }

        readonly List<object> objs = new List<object> { null };
        readonly Stack<int> freeHandles = new Stack<int>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(new IdentityComparer());
        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        readonly Dictionary<Type, Type> bases = new Dictionary<Type, Type>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        internal int errRef, wrapRef, newclassRef, cacheRef, getPathRef, getRef, tracebackRef;
        int current;

        public LuaState()
        {
            lua = new KLua(true);
            lua.Encoding = Encoding.UTF8;
            states[lua.Handle] = this;
            if (lua.LoadString(Boot, "=LuaInterface") != KStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            LuaCSFunction[] fs = { Gc, ToLua.op_ToString, ArrayIndex, ArrayLen, DelegateCall, Log, ReadFile, TypeOf };
            foreach (LuaCSFunction f in fs) lua.PushCFunction(Native(f));
            if (lua.PCall(fs.Length, 10, 0) != KStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            tracebackRef = lua.Ref(KReg.Index);
            getRef = lua.Ref(KReg.Index);
            getPathRef = lua.Ref(KReg.Index);
            classes[typeof(Array)] = lua.Ref(KReg.Index);
            classes[typeof(Delegate)] = lua.Ref(KReg.Index);
            classes[typeof(object)] = lua.Ref(KReg.Index);
            cacheRef = lua.Ref(KReg.Index);
            newclassRef = lua.Ref(KReg.Index);
            wrapRef = lua.Ref(KReg.Index);
            errRef = lua.Ref(KReg.Index);
        }

        public void Dispose()
        {
            lock (sync)
            {
                if (lua == null) return;
                IntPtr handle = lua.Handle;
                lua.Close();
                states.Remove(handle);
                lua = null;
            }
        }

        // ---- registration (called by the Wraps' Register methods) ----

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            if (!classes.TryGetValue(t, out int r))
            {
                r = NewClass();
                classes[t] = r;
                lua.RawGetInteger(KReg.Index, r);
                lua.PushString(".type");
                PushObject(lua, t);
                lua.RawSet(-3);
                lua.Pop(1);
            }
            bases[t] = baseType;
            lua.RawGetInteger(KReg.Index, r);
            // In ToLua the class goes into the table of the module opened by BeginModule, and
            // BeginClass returns its reference. Here nothing is returned and the table is set as a
            // plain global under name or t.Name, so Lua sees whichever class was registered last
            // under a given short name.
            lua.SetGlobal(name ?? t.Name);
            current = r;
        }

        public void EndClass()
        {
            current = 0;
            metaCache.Clear();
            foreach (KeyValuePair<Type, Type> kv in bases)
            {
                for (Type x = kv.Value ?? kv.Key.BaseType; x != null; x = x.BaseType)
                {
                    if (!classes.TryGetValue(x, out int b)) continue;
                    lua.RawGetInteger(KReg.Index, classes[kv.Key]);
                    lua.PushString(".base");
                    lua.RawGetInteger(KReg.Index, b);
                    lua.RawSet(-3);
                    lua.Pop(1);
                    break;
                }
            }
        }

        public void BeginEnum(Type t) { BeginClass(t, null, t.Name); }

        public void EndEnum() { EndClass(); }

        public void BeginStaticLibs(string name)
        {
            current = NewClass();
            lua.RawGetInteger(KReg.Index, current);
            lua.SetGlobal(name);
        }

        public void EndStaticLibs() { current = 0; }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lua.RawGetInteger(KReg.Index, current);
            lua.PushString(name);
            PushWrapped(lua, func);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            lua.RawGetInteger(KReg.Index, current);
            if (get != null) SetIn(".get", name, get);
            if (set != null) SetIn(".set", name, set);
            lua.Pop(1);
        }

        public void RegConstant(string name, double d)
        {
            lua.RawGetInteger(KReg.Index, current);
            lua.PushString(name);
            ToLua.PushNumber(lua, d);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        void SetIn(string sub, string name, LuaCSFunction f)
        {
            lua.PushString(sub);
            lua.RawGet(-2);
            lua.PushString(name);
            PushWrapped(lua, f);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        int NewClass()
        {
            lua.RawGetInteger(KReg.Index, newclassRef);
            lua.PCall(0, 1, 0);
            return lua.Ref(KReg.Index);
        }

        // ---- running code ----

        public object[] DoString(string chunk, string chunkName)
        {
            lock (sync)
            {
                if (lua.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != KStatus.OK)
                    throw LoadError();
                return Run(lua, 0);
            }
        }

        public object[] DoFile(string fileName)
        {
            // ToLua reads through LuaFileUtils, which searches its paths and adds a missing .lua
            // extension. Here fileName reaches LuaFileReader exactly as given, so callers must
            // pass the name the reader expects.
            byte[] bytes = LuaFileReader(fileName);
            if (bytes == null)
                throw new LuaException("cannot open " + fileName);
            lock (sync)
            {
                if (lua.LoadBuffer(bytes, "@" + fileName) != KStatus.OK)
                    throw LoadError();
                return Run(lua, 0);
            }
        }

        // A dotted global path ("a.b.c"); null when it is missing or not a table.
        public LuaTable GetTable(string fullPath, bool beLogMiss = true)
        {
            object o = GetPath(fullPath);
            if (o is LuaTable t) return t;
            (o as LuaBaseRef)?.Dispose();
            if (beLogMiss) UnityEngine.Debug.LogWarning("Lua table " + fullPath + " not exists");
            return null;
        }

        public LuaFunction GetFunction(string fullPath, bool beLogMiss = true)
        {
            object o = GetPath(fullPath);
            if (o is LuaFunction f) return f;
            (o as LuaBaseRef)?.Dispose();
            if (beLogMiss) UnityEngine.Debug.LogWarning("Lua function " + fullPath + " not exists");
            return null;
        }

        object GetPath(string fullPath)
        {
            object[] r;
            lock (sync)
            {
                lua.RawGetInteger(KReg.Index, getPathRef);
                lua.PushString(fullPath);
                try { r = Run(lua, 1); } catch (LuaException) { return null; }
            }
            return r.Length > 0 ? r[0] : null;
        }

        LuaException LoadError()
        {
            string msg = lua.ToString(-1, false);
            lua.Pop(1);
            return new LuaException(msg);
        }

        // Calls the function under its nargs arguments on top of l's stack (traceback handler), returns
        // its results converted; a Lua error becomes a LuaException. The stack is restored either way.
        internal object[] Run(KLua l, int nargs)
        {
            int oldTop = l.GetTop() - nargs - 1;
            l.RawGetInteger(KReg.Index, tracebackRef);
            l.Insert(oldTop + 1);
            KStatus st = l.PCall(nargs, -1, oldTop + 1);
            if (st != KStatus.OK)
            {
                string msg = l.ToString(-1, false);
                l.SetTop(oldTop);
                throw new LuaException(msg);
            }
            object[] r = new object[l.GetTop() - oldTop - 1];
            for (int i = 0; i < r.Length; i++) r[i] = ToLua.ToVar(l, this, oldTop + 2 + i);
            l.SetTop(oldTop);
            return r;
        }


        // ---- the translator ----

        internal static LuaState Get(IntPtr L, out KLua l)
        {
            if (states.TryGetValue(L, out LuaState s))
            {
                l = s.lua;
                return s;
            }
            l = KLua.FromIntPtr(L);
            return states[l.MainThread.Handle];
        }

        internal static KFunc Native(LuaCSFunction f)
        {
            lock (natives)
            {
                if (!natives.TryGetValue(f, out KFunc k))
                {
                    k = p =>
                    {
                        try { return f(p); }
                        catch (Exception e) { return LuaDLL.toluaL_exception(p, e); }
                    };
                    natives[f] = k;
                }
                return k;
            }
        }

        internal void PushWrapped(KLua l, LuaCSFunction f)
        {
            l.RawGetInteger(KReg.Index, wrapRef);
            l.PushCFunction(Native(f));
            l.PCall(1, 1, 0);
        }

        internal void PushObject(KLua l, object o)
        {
            if (handles.TryGetValue(o, out int h))
            {
                l.RawGetInteger(KReg.Index, cacheRef);
                if (l.RawGetInteger(-1, h) == KType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            if (freeHandles.Count > 0)
            {
                h = freeHandles.Pop();
                objs[h] = o;
            }
            else
            {
                h = objs.Count;
                objs.Add(o);
            }
            handles[o] = h;
            Marshal.WriteInt32(l.NewUserData(4), h);
            l.RawGetInteger(KReg.Index, MetaRef(o.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(KReg.Index, cacheRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, h);
            l.Pop(1);
        }

        // The C# object of a userdata made by PushObject (found == false for anything else).
        internal object ToObject(KLua l, int idx, out bool found)
        {
            found = false;
            if (l.Type(idx) != KType.UserData || !l.GetMetaTable(idx)) return null;
            l.PushString(".cs");
            found = l.RawGet(-2) == KType.Boolean;
            l.Pop(2);
            return found ? objs[Marshal.ReadInt32(l.ToUserData(idx))] : null;
        }

        int MetaRef(Type t)
        {
            if (metaCache.TryGetValue(t, out int r)) return r;
            for (Type x = t; x != null; x = x.BaseType)
            {
                if (classes.TryGetValue(x, out r)) break;
            }
            if (r == 0) r = classes[typeof(object)];
            metaCache[t] = r;
            return r;
        }

        static int Gc(IntPtr L)
        {
            LuaState s = Get(L, out KLua l);
            int h = Marshal.ReadInt32(l.ToUserData(1));
            object o = s.objs[h];
            if (o == null) return 0;
            s.objs[h] = null;
            s.freeHandles.Push(h);
            if (s.handles.TryGetValue(o, out int cur) && cur == h) s.handles.Remove(o);
            return 0;
        }

        // arr[i] (0-based) and arr.Length
        static int ArrayIndex(IntPtr L)
        {
            LuaState s = Get(L, out KLua l);
            Array a = (Array)s.ToObject(l, 1, out _);
            if (l.Type(2) == KType.Number) ToLua.PushAny(l, s, a.GetValue((int)l.ToNumber(2)));
            else if (l.ToString(2, false) == "Length") l.PushInteger(a.Length);
            else l.PushNil();
            return 1;
        }

        static int ArrayLen(IntPtr L)
        {
            LuaState s = Get(L, out KLua l);
            l.PushInteger(((Array)s.ToObject(l, 1, out _)).Length);
            return 1;
        }

        // d(...) for a C# delegate pushed to Lua: arguments converted to the delegate's parameters.
        static int DelegateCall(IntPtr L)
        {
            LuaState s = Get(L, out KLua l);
            Delegate d = (Delegate)s.ToObject(l, 1, out _);
            System.Reflection.MethodInfo m = d.GetType().GetMethod("Invoke");
            System.Reflection.ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = ToLua.CheckValue(l, s, i + 2, ps[i].ParameterType);
            object r = d.DynamicInvoke(args);
            if (m.ReturnType == typeof(void)) return 0;
            ToLua.PushAny(l, s, r);
            return 1;
        }

        static int Log(IntPtr L)
        {
            Get(L, out KLua l);
            // ToLua's print puts the calling file and line in front of each message. Here only the
            // tab-joined text built by the Lua print in Boot is logged, with no location.
            UnityEngine.Debug.Log(l.ToString(1, false));
            return 0;
        }

        static int ReadFile(IntPtr L)
        {
            LuaState s = Get(L, out KLua l);
            byte[] b = s.LuaFileReader(l.ToString(1, false).Replace('.', '/'));
            if (b == null) l.PushNil();
            else l.PushBuffer(b);
            return 1;
        }

        // typeof("Name"): a System.Type by full or short name (typeof(ClassTable) is answered in Lua).
        static int TypeOf(IntPtr L)
        {
            LuaState s = Get(L, out KLua l);
            string name = l.ToString(1, false);
            Type found = null;
            foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                found = asm.GetType(name);
                if (found != null) break;
                Type[] types;
                try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                {
                    if (t == null) continue;
                    if (t.Name == name) { found = t; break; }
                }
                if (found != null) break;
            }
            if (found == null) l.PushNil();
            else s.PushObject(l, found);
            return 1;
        }

        // Reference identity for objects, value equality for boxed values (one userdata per enum value).
        sealed class IdentityComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
