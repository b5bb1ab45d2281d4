// Stand-in for ToLua's LuaInterface runtime (Lua binding), over KeraLua (Lua 5.4): LuaDLL, the stack calls the Wraps make.
using System;
using System.Reflection;
using KLua = KeraLua.Lua;
using KType = KeraLua.LuaType;
using KReg = KeraLua.LuaRegistry;

namespace LuaInterface
{
    // The checks throw LuaException instead of raising a Lua error: a native Lua error (longjmp) from a C#
    // catch block hangs .NET on Linux. toluaL_exception and luaL_throw push the error marker and the message
    // and return 2; the Lua wrapper around every registered function raises it with error().
    public static partial class LuaDLL
    {
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }

        public static int luaL_throw(IntPtr L, string msg)
        {
            LuaState s = LuaState.Get(L, out KLua l);
            l.RawGetInteger(KReg.Index, s.errRef);
            l.PushString(msg);
            return 2;
        }

        public static int lua_gettop(IntPtr L)
        {
            LuaState.Get(L, out KLua l);
            return l.GetTop();
        }

        public static double luaL_checknumber(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            if (!l.IsNumber(pos)) throw ToLua.ArgError(l, pos, typeof(double));
            return l.ToNumber(pos);
        }

        // Only a real boolean (nil and 0 are rejected).
        public static bool luaL_checkboolean(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            if (l.Type(pos) != KType.Boolean) throw ToLua.ArgError(l, pos, typeof(bool));
            return l.ToBoolean(pos);
        }

        public static bool lua_toboolean(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            return l.ToBoolean(pos);
        }

        public static bool lua_isinteger(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            return l.IsInteger(pos);
        }

        public static double lua_tonumber(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            return l.ToNumber(pos);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            LuaState.Get(L, out KLua l);
            l.PushBoolean(b);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            LuaState.Get(L, out KLua l);
            l.PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr L, double n)
        {
            LuaState.Get(L, out KLua l);
            ToLua.PushNumber(l, n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            LuaState.Get(L, out KLua l);
            l.PushString(s);
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            lua_pushinteger(L, n);
        }

        public static void tolua_pushuint64(IntPtr L, ulong n)
        {
            lua_pushinteger(L, (long)n);
        }

        public static long tolua_checkint64(IntPtr L, int pos)
        {
            LuaState.Get(L, out KLua l);
            if (l.IsInteger(pos)) return l.ToInteger(pos);
            return (long)luaL_checknumber(L, pos);
        }
    }
}
