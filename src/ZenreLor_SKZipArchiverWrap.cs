/*
 * Binds the ZenreLor.SKZipArchiver class to Lua so scripts can create archivers, run compression
 * and decompression, forward per-frame update calls, and read or replace three callback fields.
 * Register declares the class with SKObject as its base, then lists the instance methods, the
 * constructor, the field accessors and two delegate factories. Instance wrappers take the archiver
 * as argument 1, so scripts call them with colon syntax, for example zip:Compress(inPath,
 * savePath), which passes three arguments. The field setters expect a delegate of the matching
 * type. Scripts obtain one by calling FinishCallback or ProgressCallback with a Lua function and
 * an optional self table. Every wrapper catches C# exceptions and converts them into Lua errors.
 */
using System;
using LuaInterface;
using ZenreLor;

public class ZenreLor_SKZipArchiverWrap
{
    public static void Register(LuaState L)
    {
        // Declaring SKObject as the base type links this class to the members registered for
        // SKObject.
        L.BeginClass(typeof(SKZipArchiver), typeof(SKObject), null);
        L.RegFunction("onUnregister", onUnregister);
        L.RegFunction("onUpdate", onUpdate);
        L.RegFunction("Compress", Compress);
        L.RegFunction("CompressAsync", CompressAsync);
        L.RegFunction("DeCompress", DeCompress);
        L.RegFunction("DeCompressAsync", DeCompressAsync);
        // New is the Lua-side constructor, reached as SKZipArchiver.New().
        L.RegFunction("New", _CreateZenreLor_SKZipArchiver);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter, so scripts read and assign these as plain
        // fields, for example zip.mFinishCallback = cb.
        L.RegVar("mProgressCallback", get_mProgressCallback, set_mProgressCallback);
        L.RegVar("mFinishCallback", get_mFinishCallback, set_mFinishCallback);
        // mFailCallback is declared with the FinishCallback delegate type, so values for it are
        // built with the FinishCallback factory, not a separate one.
        L.RegVar("mFailCallback", get_mFailCallback, set_mFailCallback);
        // These two entries are factories that wrap a Lua function in a C# delegate; they do not
        // invoke callbacks.
        L.RegFunction("FinishCallback", ZenreLor_SKZipArchiver_FinishCallback);
        L.RegFunction("ProgressCallback", ZenreLor_SKZipArchiver_ProgressCallback);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZenreLor_SKZipArchiver(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only the parameterless form exists. New() with any argument falls through to the
            // throw below.
            if (count == 0)
            {
                SKZipArchiver obj = new SKZipArchiver();
                ToLua.PushObject(L, obj);
                return 1;
            }

            // luaL_throw raises a Lua error with this message, and its return value is returned so
            // the error propagates from the callback.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKZipArchiver.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int onUnregister(IntPtr L)
    {
        try
        {
            // The count includes the receiver, so zip:onUnregister() with no extra arguments is
            // the only accepted form.
            ToLua.CheckArgsCount(L, 1);
            SKZipArchiver obj = (SKZipArchiver)ToLua.CheckObject<SKZipArchiver>(L, 1);
            obj.onUnregister();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int onUpdate(IntPtr L)
    {
        try
        {
            // Expects the receiver plus two numbers; both deltas arrive as double and are narrowed
            // to float before the call.
            ToLua.CheckArgsCount(L, 3);
            SKZipArchiver obj = (SKZipArchiver)ToLua.CheckObject<SKZipArchiver>(L, 1);
            float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
            float unscaledDeltaTime = (float)LuaDLL.luaL_checknumber(L, 3);
            obj.onUpdate(deltaTime, unscaledDeltaTime);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Compress(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            SKZipArchiver obj = (SKZipArchiver)ToLua.CheckObject<SKZipArchiver>(L, 1);
            string inPath = ToLua.CheckString(L, 2);
            string savePath = ToLua.CheckString(L, 3);
            obj.Compress(inPath, savePath);
            // Nothing is pushed, so the Lua call returns no values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CompressAsync(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            SKZipArchiver obj = (SKZipArchiver)ToLua.CheckObject<SKZipArchiver>(L, 1);
            string inPath = ToLua.CheckString(L, 2);
            string savePath = ToLua.CheckString(L, 3);
            // Same argument shape as Compress; only the called method differs, and no result is
            // returned to Lua.
            obj.CompressAsync(inPath, savePath);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DeCompress(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            SKZipArchiver obj = (SKZipArchiver)ToLua.CheckObject<SKZipArchiver>(L, 1);
            string path = ToLua.CheckString(L, 2);
            string savePath = ToLua.CheckString(L, 3);
            obj.DeCompress(path, savePath);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DeCompressAsync(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            SKZipArchiver obj = (SKZipArchiver)ToLua.CheckObject<SKZipArchiver>(L, 1);
            string path = ToLua.CheckString(L, 2);
            string savePath = ToLua.CheckString(L, 3);
            obj.DeCompressAsync(path, savePath);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mProgressCallback(IntPtr L)
    {
        object o = null;

        try
        {
            // ToObject does no type check, so a nil receiver yields null, and the cast then
            // succeeds. The field read throws NullReferenceException, which the catch reports
            // together with o and the nil-index message.
            o = ToLua.ToObject(L, 1);
            SKZipArchiver obj = (SKZipArchiver)o;
            SKZipArchiver.ProgressCallback ret = obj.mProgressCallback;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mProgressCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mFinishCallback(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SKZipArchiver obj = (SKZipArchiver)o;
            SKZipArchiver.FinishCallback ret = obj.mFinishCallback;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinishCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mFailCallback(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SKZipArchiver obj = (SKZipArchiver)o;
            // The getter reads mFailCallback through the FinishCallback type, matching its
            // declaration.
            SKZipArchiver.FinishCallback ret = obj.mFailCallback;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFailCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mProgressCallback(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SKZipArchiver obj = (SKZipArchiver)o;
            // Argument 2 must convert to this delegate type. Plain assignment replaces any
            // previously stored handler rather than adding to it.
            SKZipArchiver.ProgressCallback arg = (SKZipArchiver.ProgressCallback)ToLua.CheckDelegate<SKZipArchiver.ProgressCallback>(L, 2);
            obj.mProgressCallback = arg;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mProgressCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mFinishCallback(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SKZipArchiver obj = (SKZipArchiver)o;
            SKZipArchiver.FinishCallback arg = (SKZipArchiver.FinishCallback)ToLua.CheckDelegate<SKZipArchiver.FinishCallback>(L, 2);
            obj.mFinishCallback = arg;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinishCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mFailCallback(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            SKZipArchiver obj = (SKZipArchiver)o;
            // The fail setter also checks for a FinishCallback, so the same factory output fits
            // both the finish and fail fields.
            SKZipArchiver.FinishCallback arg = (SKZipArchiver.FinishCallback)ToLua.CheckDelegate<SKZipArchiver.FinishCallback>(L, 2);
            obj.mFailCallback = arg;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFailCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ZenreLor_SKZipArchiver_FinishCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Argument 1 must be a Lua function in both branches; the count decides only whether a
            // self table is bound.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // With just the function, the delegate calls it directly. With a second argument, for
            // example FinishCallback(obj.onDone, obj), the table is bound as self so the function
            // runs as a method of that table.
            if (count == 1)
            {
                Delegate arg = DelegateTraits<SKZipArchiver.FinishCallback>.Create(func);
                ToLua.Push(L, arg);
            }
            else
            {
                // Any count above 1 takes this branch, so argument 2 must be a table and arguments
                // beyond it are ignored.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg = DelegateTraits<SKZipArchiver.FinishCallback>.Create(func, self);
                ToLua.Push(L, arg);
            }
            // Exactly one delegate is pushed in either branch.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ZenreLor_SKZipArchiver_ProgressCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Same rule as the FinishCallback factory: one argument gives a plain function
            // delegate, two bind a self table.
            if (count == 1)
            {
                Delegate arg = DelegateTraits<SKZipArchiver.ProgressCallback>.Create(func);
                ToLua.Push(L, arg);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table becomes self for each progress call the delegate forwards to Lua.
                Delegate arg = DelegateTraits<SKZipArchiver.ProgressCallback>.Create(func, self);
                ToLua.Push(L, arg);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
