// Stand-in for ToLua's LuaInterface runtime (Lua binding), over KeraLua (Lua 5.4): TypeChecker and the per-type traits.
using System;
using KLua = KeraLua.Lua;
using KType = KeraLua.LuaType;

namespace LuaInterface
{
    // Overload checks of the Wraps: true when the Lua values at begin.. can be the given C# types.
    public static partial class TypeChecker
    {
        // A Lua function, nil, or a delegate of type t.
        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            KType lt = l.Type(pos);
            if (lt == KType.Nil || lt == KType.None || lt == KType.Function) return true;
            return t.IsInstanceOfType(s.ToObject(l, pos, out _));
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            object o = s.ToObject(l, pos, out _);
            return o != null && o.GetType() == t;
        }

        public static bool CheckTypes<T1>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin) && TypeTraits<T2>.Check(L, begin + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2>(L, begin) && TypeTraits<T3>.Check(L, begin + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2, T3>(L, begin) && CheckTypes<T4, T5>(L, begin + 3);
        }

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (!TypeTraits<T>.Check(L, begin + i)) return false;
            }
            return true;
        }
    }

    // How a Lua value is checked for T (set by the DelegateFactory and the enum Wraps; a generic check otherwise).
    public static partial class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = DefaultCheck;

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }

        static bool DefaultCheck(IntPtr L, int pos)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            return ToLua.TryGet(l, s, pos, typeof(T), false, out _);
        }
    }

    // How a T is pushed to Lua (set by the DelegateFactory and the enum Wraps).
    public static partial class StackTraits<T>
    {
        public static Action<IntPtr, T> Push;
    }

    // How a Lua function (and self table) becomes a delegate of type T: the DelegateFactory's creator.
    public static partial class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> func)
        {
            create = func;
        }

        public static T Create(LuaFunction func)
        {
            return Creator()(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            return Creator()(func, self, true);
        }

        internal static bool Registered { get { return create != null; } }

        static Func<LuaFunction, LuaTable, bool, T> Creator()
        {
            if (create == null) throw new LuaException("delegate type " + typeof(T).FullName + " is not registered in DelegateFactory");
            return create;
        }
    }
}
