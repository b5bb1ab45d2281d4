// Stand-in for ToLua's LuaInterface runtime (Lua binding), over KeraLua (Lua 5.4): ToLua, the value conversions between Lua and C#.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using KLua = KeraLua.Lua;
using KType = KeraLua.LuaType;
using KReg = KeraLua.LuaRegistry;

namespace LuaInterface
{
    // Lua -> C#: nil null, boolean bool, number double, string string, table LuaTable, function LuaFunction,
    // userdata its C# object. C# -> Lua: the reverse (a whole number as a Lua integer); other objects (enums, arrays, delegates, Type...) as
    // userdata; UnityEngine value types (Vector2/3/4, Quaternion, Color, Rect...) as tables of their fields
    // ({x=,y=,z=}, {r=,g=,b=,a=}, {x=,y=,width=,height=}). Check* throw LuaException on a wrong argument.
    public static partial class ToLua
    {
        public static void CheckArgsCount(IntPtr L, int count)
        {
            LuaState.Get(L, out KLua l);
            int n = l.GetTop();
            if (n != count)
                throw new LuaException("no overload for method takes '" + n + "' arguments (" + count + " expected)");
        }

        public static object CheckObject<T>(IntPtr L, int pos)
        {
            return CheckObject(L, pos, typeof(T));
        }

        public static object CheckObject(IntPtr L, int pos, Type type)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            if (l.IsNoneOrNil(pos)) throw ArgError(l, pos, type);
            return CheckValue(l, s, pos, type);
        }

        public static object ToObject(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            return ToVar(l, s, pos);
        }

        public static string CheckString(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            KType t = l.Type(pos);
            if (t != KType.String && t != KType.Number) throw ArgError(l, pos, typeof(string));
            return l.ToString(pos, false);
        }

        public static string ToString(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            KType t = l.Type(pos);
            return t == KType.String || t == KType.Number ? l.ToString(pos, false) : null;
        }

        public static void Push(IntPtr L, Delegate d) { PushVar(L, d); }

        public static void Push(IntPtr L, UnityEngine.Object o) { PushVar(L, o); }

        public static void Push(IntPtr L, Enum e) { PushVar(L, e); }

        public static void Push(IntPtr L, Array a) { PushVar(L, a); }

        public static void Push(IntPtr L, UnityEngine.Vector3 v) { PushVar(L, v); }

        public static void PushObject(IntPtr L, object o) { PushVar(L, o); }

        public static void PushSealed<T>(IntPtr L, T o) { PushVar(L, o); }

        public static void PushValue<T>(IntPtr L, T v) where T : struct { PushVar(L, v); }

        public static void PusNullable<T>(IntPtr L, T? v) where T : struct
        {
            PushVar(L, v.HasValue ? (object)v.Value : null);
        }

        public static T? CheckNullable<T>(IntPtr L, int pos) where T : struct
        {
            LuaState s = LuaState.Get(L, out KLua l);
            return l.IsNoneOrNil(pos) ? (T?)null : (T)CheckValue(l, s, pos, typeof(T));
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            return (T[])CheckValue(l, s, pos, typeof(T[]));
        }

        // A Lua function becomes a new delegate (DelegateTraits<T>.Create), a delegate of type T comes back
        // as is, nil gives the factory's do-nothing delegate.
        public static object CheckDelegate<T>(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            if (l.IsNoneOrNil(pos)) return DelegateTraits<T>.Registered ? (object)DelegateTraits<T>.Create(null) : null;
            return CheckValue(l, s, pos, typeof(T));
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            if (l.Type(pos) != KType.Function) throw ArgError(l, pos, typeof(LuaFunction));
            return new LuaFunction(s, Ref(l, pos));
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            if (l.Type(pos) != KType.Table) throw ArgError(l, pos, typeof(LuaTable));
            return new LuaTable(s, Ref(l, pos));
        }

        public static Type CheckMonoType(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            if (!(s.ToObject(l, pos, out _) is Type t)) throw ArgError(l, pos, typeof(Type));
            return t;
        }

        // A Lua string or a byte[] userdata; nil gives null.
        public static byte[] CheckByteBuffer(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            if (l.IsNoneOrNil(pos)) return null;
            return (byte[])CheckValue(l, s, pos, typeof(byte[]));
        }

        public static object[] ToParamsObject(IntPtr L, int start, int count)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            object[] r = new object[Math.Max(count, 0)];
            for (int i = 0; i < r.Length; i++) r[i] = ToVar(l, s, start + i);
            return r;
        }

        public static UnityEngine.Vector3 ToVector3(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            TryGet(l, s, pos, typeof(UnityEngine.Vector3), true, out object v);
            return v is UnityEngine.Vector3 r ? r : default(UnityEngine.Vector3);
        }

        public static UnityEngine.Quaternion ToQuaternion(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            TryGet(l, s, pos, typeof(UnityEngine.Quaternion), true, out object v);
            return v is UnityEngine.Quaternion r ? r : default(UnityEngine.Quaternion);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            object o = ToVar(l, s, 1);
            l.PushString(o != null ? o.ToString() : "null");
            return 1;
        }

        // ---- the conversions (l may be a coroutine's stack) ----

        internal static void PushVar(IntPtr L, object o)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            PushAny(l, s, o);
        }

        internal static void PushAny(KLua l, LuaState s, object o)
        {
            switch (o)
            {
                case null: l.PushNil(); return;
                case string str: l.PushString(str); return;
                case bool b: l.PushBoolean(b); return;
                case double _: case float _: case decimal _:
                    PushNumber(l, Convert.ToDouble(o)); return;
                case int _: case long _: case short _: case byte _: case sbyte _: case uint _: case ushort _: case char _:
                    l.PushInteger(Convert.ToInt64(o)); return;
                case ulong ul: l.PushInteger((long)ul); return;
                case LuaBaseRef r: l.RawGetInteger(KReg.Index, r.reference); return;
                case UnityEngine.Object uo when uo == null: l.PushNil(); return;
            }
            Type t = o.GetType();
            if (!IsUnityValue(t))
            {
                s.PushObject(l, o);
                return;
            }
            // The table is left without a metatable, unlike ToLua, whose pushed Vector3,
            // Quaternion, Color and similar tables carry the matching Lua-side class metatable, so
            // methods and operators on such a value are not available here.
            l.NewTable();
            foreach (Member m in Members(t))
            {
                l.PushString(m.name);
                PushNumber(l, Convert.ToDouble(m.get(o)));
                l.RawSet(-3);
            }
        }

        // A whole value within the 64-bit range as a Lua integer, so that it prints as the game's LuaJIT prints it (7, not 7.0).
        internal static void PushNumber(KLua l, double d)
        {
            if (Math.Floor(d) == d && d >= long.MinValue && d < 9223372036854775808.0) l.PushInteger((long)d);
            else l.PushNumber(d);
        }

        internal static object ToVar(KLua l, LuaState s, int idx)
        {
            switch (l.Type(idx))
            {
                case KType.Boolean: return l.ToBoolean(idx);
                case KType.Number: return l.ToNumber(idx);
                case KType.String: return l.ToString(idx, false);
                case KType.Table: return new LuaTable(s, Ref(l, idx));
                case KType.Function: return new LuaFunction(s, Ref(l, idx));
                case KType.UserData: return s.ToObject(l, idx, out _);
                default: return null;
            }
        }

        internal static object CheckValue(KLua l, LuaState s, int idx, Type t)
        {
            if (!TryGet(l, s, idx, t, true, out object v)) throw ArgError(l, idx, t);
            return v;
        }

        // Whether the value at idx can be a t (and, with convert, the converted value). Strict for
        // overload checks: a number is no string, no class; userdata is no number.
        internal static bool TryGet(KLua l, LuaState s, int idx, Type t, bool convert, out object v)
        {
            v = null;
            idx = l.AbsIndex(idx);
            KType lt = l.Type(idx);
            if (t == typeof(object))
            {
                if (convert) v = ToVar(l, s, idx);
                return true;
            }
            if (lt == KType.Nil || lt == KType.None)
                return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (lt == KType.UserData)
            {
                object o = s.ToObject(l, idx, out bool found);
                if (found && t.IsInstanceOfType(o))
                {
                    v = o;
                    return true;
                }
                return false;
            }
            if (t == typeof(string))
            {
                if (lt == KType.String) v = l.ToString(idx, false);
                else if (lt == KType.Number && convert) v = l.IsInteger(idx) ? l.ToInteger(idx).ToString() : l.ToNumber(idx).ToString(CultureInfo.InvariantCulture);
                else return false;
                return true;
            }
            if (t == typeof(bool))
            {
                if (lt != KType.Boolean) return false;
                v = l.ToBoolean(idx);
                return true;
            }
            if (t == typeof(char))
            {
                if (lt == KType.Number) v = (char)l.ToInteger(idx);
                else if (lt == KType.String && l.ToString(idx, false).Length > 0) v = l.ToString(idx, false)[0];
                else return false;
                return true;
            }
            if (t.IsPrimitive || t.IsEnum || t == typeof(decimal))
            {
                if (lt != KType.Number) return false;
                if (!convert) return true;
                if (t.IsEnum) v = Enum.ToObject(t, l.IsInteger(idx) ? l.ToInteger(idx) : (long)l.ToNumber(idx));
                else if (t == typeof(float) || t == typeof(double) || t == typeof(decimal)) v = Convert.ChangeType(l.ToNumber(idx), t);
                else v = Convert.ChangeType(l.IsInteger(idx) ? l.ToInteger(idx) : (long)l.ToNumber(idx), t);
                return true;
            }
            if (lt == KType.Function)
            {
                bool ok = t == typeof(LuaFunction) || t == typeof(LuaBaseRef) || typeof(Delegate).IsAssignableFrom(t);
                if (ok && convert)
                {
                    LuaFunction f = new LuaFunction(s, Ref(l, idx));
                    v = t.IsAssignableFrom(typeof(LuaFunction)) ? f : CreateDelegate(t, f);
                }
                return ok;
            }
            if (t == typeof(byte[]) && lt == KType.String)
            {
                if (convert) v = l.ToBuffer(idx, false);
                return true;
            }
            if (lt != KType.Table) return false;
            if (t == typeof(LuaTable) || t == typeof(LuaBaseRef))
            {
                if (convert) v = new LuaTable(s, Ref(l, idx));
                return true;
            }
            if (t.IsArray)
            {
                Type et = t.GetElementType();
                int n = (int)l.RawLen(idx);
                Array a = Array.CreateInstance(et, n);
                for (int i = 0; i < n; i++)
                {
                    l.RawGetInteger(idx, i + 1);
                    bool ok = TryGet(l, s, -1, et, convert, out object e);
                    l.Pop(1);
                    if (!ok) return false;
                    if (convert) a.SetValue(e, i);
                }
                v = a;
                return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                Type[] kv = t.GetGenericArguments();
                IDictionary d = convert ? (IDictionary)Activator.CreateInstance(t) : null;
                l.PushNil();
                while (l.Next(idx))
                {
                    object k = null, e = null;
                    bool ok = TryGet(l, s, -2, kv[0], convert, out k) && (k != null || !convert)
                        && TryGet(l, s, -1, kv[1], convert, out e);
                    if (!ok)
                    {
                        l.Pop(2);
                        return false;
                    }
                    if (convert) d[k] = e;
                    l.Pop(1);
                }
                v = d;
                return true;
            }
            if (!IsUnityValue(t)) return false;
            if (!convert) return true;
            object box = Activator.CreateInstance(t);
            foreach (Member m in Members(t))
            {
                l.PushString(m.name);
                if (l.RawGet(idx) == KType.Number) m.set(box, Convert.ChangeType(l.ToNumber(-1), m.type));
                l.Pop(1);
            }
            v = box;
            return true;
        }

        internal static Exception ArgError(KLua l, int pos, Type t)
        {
            string name = t == typeof(string) ? "string" : t == typeof(bool) ? "boolean" : t.IsPrimitive ? "number"
                : t == typeof(LuaTable) ? "table" : t == typeof(LuaFunction) ? "function" : t.Name;
            return new LuaException("bad argument #" + pos + " (" + name + " expected, got " + l.TypeName(l.Type(pos)) + ")");
        }

        internal static int Ref(KLua l, int idx)
        {
            l.PushCopy(idx);
            return l.Ref(KReg.Index);
        }

        static object CreateDelegate(Type t, LuaFunction f)
        {
            MethodInfo m = typeof(DelegateTraits<>).MakeGenericType(t).GetMethod("Create", new[] { typeof(LuaFunction) });
            try { return m.Invoke(null, new object[] { f }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // ---- UnityEngine value types as tables ----

        sealed class Member
        {
            public string name;
            public Type type;
            public Func<object, object> get;
            public Action<object, object> set;
        }

        static readonly Dictionary<Type, List<Member>> members = new Dictionary<Type, List<Member>>();
        static readonly HashSet<string> propertyNames = new HashSet<string> { "x", "y", "z", "w", "r", "g", "b", "a", "width", "height" };

        static bool IsUnityValue(Type t)
        {
            return t.IsValueType && !t.IsPrimitive && !t.IsEnum && t.Namespace == "UnityEngine";
        }

        // Public instance fields; for a type with none (Rect-like), the x/y/z/w/r/g/b/a/width/height properties.
        static List<Member> Members(Type t)
        {
            lock (members)
            {
                if (members.TryGetValue(t, out List<Member> list)) return list;
                list = new List<Member>();
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
                    list.Add(new Member { name = f.Name, type = f.FieldType, get = f.GetValue, set = f.SetValue });
                if (list.Count == 0)
                {
                    foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (propertyNames.Contains(p.Name) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                            list.Add(new Member { name = p.Name, type = p.PropertyType, get = p.GetValue, set = p.SetValue });
                    }
                }
                members[t] = list;
                return list;
            }
        }
    }
}
