/*
 * Exposes the static byte-conversion and MD5 helpers of ZenreLor.SKUtility to Lua scripts as a
 * table of functions named SKUtility. Register must run against a LuaState before scripts call
 * these functions. Each wrapper follows the same path: check the exact argument count, convert the
 * Lua arguments to C# values, call the SKUtility method, and push its single result back onto the
 * Lua stack. Any C# exception thrown along the way is turned into a Lua error instead of escaping
 * into native code.
 */
using System;
using LuaInterface;

public class ZenreLor_SKUtilityWrap
{
    public static void Register(LuaState L)
    {
        // Registered as a static library, so scripts call these with dot syntax, for example
        // SKUtility.getInt(bytes, true), and index 1 holds the first real argument rather than an
        // instance.
        L.BeginStaticLibs("SKUtility");
        L.RegFunction("getBytes", getBytes);
        L.RegFunction("getFloat", getFloat);
        L.RegFunction("getShort", getShort);
        L.RegFunction("getInt", getInt);
        L.RegFunction("getLong", getLong);
        L.RegFunction("MD5Encrypt", MD5Encrypt);
        L.RegFunction("GetMD5HashFromFile", GetMD5HashFromFile);
        L.EndStaticLibs();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int getBytes(IntPtr L)
    {
        try
        {
            // A wrong argument count raises a Lua error before any conversion, and the catch below
            // turns exceptions from SKUtility itself into Lua errors as well.
            ToLua.CheckArgsCount(L, 2);
            // Lua numbers arrive as double, so the cast to float narrows the value, for example
            // 0.1 becomes 0.100000001 before it is converted to bytes.
            float value = (float)LuaDLL.luaL_checknumber(L, 1);
            bool isBigEndian = LuaDLL.luaL_checkboolean(L, 2);
            byte[] result = ZenreLor.SKUtility.getBytes(value, isBigEndian);
            ToLua.Push(L, result);
            // The return value tells Lua how many results were pushed, here the one byte array.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int getFloat(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            byte[] data = ToLua.CheckByteBuffer(L, 1);
            bool isBigEndian = LuaDLL.luaL_checkboolean(L, 2);
            float result = ZenreLor.SKUtility.getFloat(data, isBigEndian);
            // The float widens to a Lua number without loss, though it keeps float precision.
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int getShort(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            byte[] data = ToLua.CheckByteBuffer(L, 1);
            bool isBigEndian = LuaDLL.luaL_checkboolean(L, 2);
            short result = ZenreLor.SKUtility.getShort(data, isBigEndian);
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int getInt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            byte[] data = ToLua.CheckByteBuffer(L, 1);
            bool isBigEndian = LuaDLL.luaL_checkboolean(L, 2);
            int result = ZenreLor.SKUtility.getInt(data, isBigEndian);
            // A 32-bit int fits a Lua integer exactly, so it is pushed as an integer rather than a
            // float number.
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int getLong(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            byte[] data = ToLua.CheckByteBuffer(L, 1);
            bool isBigEndian = LuaDLL.luaL_checkboolean(L, 2);
            long result = ZenreLor.SKUtility.getLong(data, isBigEndian);
            // A long goes through tolua's int64 push because a double cannot hold every 64-bit
            // value, for example 9007199254740993 (2^53 + 1) would round to 9007199254740992.
            LuaDLL.tolua_pushint64(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int MD5Encrypt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string text = ToLua.CheckString(L, 1);
            string result = ZenreLor.SKUtility.MD5Encrypt(text);
            LuaDLL.lua_pushstring(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetMD5HashFromFile(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string path = ToLua.CheckString(L, 1);
            // The path is passed through unchanged, and any file-access exception thrown by
            // SKUtility reaches the script as a Lua error through the catch.
            string result = ZenreLor.SKUtility.GetMD5HashFromFile(path);
            LuaDLL.lua_pushstring(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
