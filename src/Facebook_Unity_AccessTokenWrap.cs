/*
 * Exposes the Facebook SDK AccessToken type to Lua through ToLua. Register runs first: it opens a
 * class entry, binds ToString and Lua's __tostring metamethod, and lists six properties, each with
 * a getter and a null setter. Every callback reads its arguments from the Lua stack, pushes one
 * result and returns 1, the number of values pushed. Any exception is caught and handed to
 * LuaDLL.toluaL_exception, and its return value is returned instead.
 */
using System;
using UnityEngine;
using Facebook.Unity;
using LuaInterface;

public class Facebook_Unity_AccessTokenWrap {
    public Facebook_Unity_AccessTokenWrap() {
    }

    /// <summary>
    /// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar call must
    /// sit between them.
    /// </summary>
    public static void Register(LuaState L) {
        L.BeginClass(typeof(Facebook.Unity.AccessToken), typeof(System.Object), null);
        L.RegFunction("ToString", ToString);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // CurrentAccessToken is a static property, yet it is registered alongside the instance
        // properties.
        L.RegVar("CurrentAccessToken", get_CurrentAccessToken, null);
        L.RegVar("TokenString", get_TokenString, null);
        L.RegVar("ExpirationTime", get_ExpirationTime, null);
        L.RegVar("Permissions", get_Permissions, null);
        L.RegVar("UserId", get_UserId, null);
        L.RegVar("LastRefresh", get_LastRefresh, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static System.Int32 ToString(System.IntPtr L) {
        try {
            // Exactly one argument, the token itself, is accepted; a call with any other count
            // throws into the catch.
            ToLua.CheckArgsCount(L, 1);
            var obj = (Facebook.Unity.AccessToken)ToLua.CheckObject<Facebook.Unity.AccessToken>(L, 1);
            var ret = obj.ToString();
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static System.Int32 get_CurrentAccessToken(System.IntPtr L) {
        try {
            // The getter never reads a stack argument, because it reads the static property, not
            // one on an instance.
            ToLua.PushObject(L, Facebook.Unity.AccessToken.CurrentAccessToken);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static System.Int32 get_TokenString(System.IntPtr L) {
        // obj is declared before the try so the catch can pass it, with a nil-index message, to
        // the exception helper.
        System.Object obj = null;

        try {
            obj = ToLua.ToObject(L, 1);
            // A first argument of another type makes this cast throw, and a null target makes the
            // next property read throw; both end in the catch.
            var target = (Facebook.Unity.AccessToken)obj;
            var ret = target.TokenString;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TokenString on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static System.Int32 get_ExpirationTime(System.IntPtr L) {
        System.Object obj = null;

        try {
            obj = ToLua.ToObject(L, 1);
            var target = (Facebook.Unity.AccessToken)obj;
            var ret = target.ExpirationTime;
            // ExpirationTime is a plain DateTime, so it goes through the generic value push.
            ToLua.PushValue<System.DateTime>(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ExpirationTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static System.Int32 get_Permissions(System.IntPtr L) {
        System.Object obj = null;

        try {
            obj = ToLua.ToObject(L, 1);
            var target = (Facebook.Unity.AccessToken)obj;
            var ret = target.Permissions;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Permissions on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static System.Int32 get_UserId(System.IntPtr L) {
        System.Object obj = null;

        try {
            obj = ToLua.ToObject(L, 1);
            var target = (Facebook.Unity.AccessToken)obj;
            var ret = target.UserId;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index UserId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static System.Int32 get_LastRefresh(System.IntPtr L) {
        System.Object obj = null;

        try {
            obj = ToLua.ToObject(L, 1);
            var target = (Facebook.Unity.AccessToken)obj;
            var ret = target.LastRefresh;
            // LastRefresh is nullable, so it uses the nullable push rather than PushValue.
            ToLua.PusNullable<System.DateTime>(L, ret);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastRefresh on a nil value");
        }
    }
}
