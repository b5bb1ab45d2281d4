// Stand-in for ToLua's LuaInterface runtime (Lua binding), over KeraLua (Lua 5.4): the delegate and attribute types the Wraps use.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    // A C# function Lua can call: reads its arguments from the stack of L and returns how many results it pushed.
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    // Marks the Wraps' callbacks (IL2CPP needs it); a plain marker here.
    [AttributeUsage(AttributeTargets.Method)]
    public partial class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    // Marks members the binder generator skips; a plain marker here.
    [AttributeUsage(AttributeTargets.All)]
    public partial class NoToLuaAttribute : Attribute
    {
    }

    // Argument check failures and Lua errors seen from C#. The Wraps' catch blocks turn it into a Lua error.
    public partial class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }
}
