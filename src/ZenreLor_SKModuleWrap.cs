/*
 * Exposes the SKModule type to Lua as a subclass of SKObject, with an attachScript method and
 * string conversion; the callback checks the Lua stack values and forwards them to the C# method.
 */
using LuaInterface;

public class ZenreLor_SKModuleWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ZenreLor.SKModule), typeof(ZenreLor.SKObject), null);
        L.RegFunction("attachScript", attachScript);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int attachScript(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The count includes the module itself at index 1, so two values mean only the table
            // was passed and the flag defaults to true.
            if (count == 2)
            {
                ZenreLor.SKModule obj = (ZenreLor.SKModule)ToLua.CheckObject<ZenreLor.SKModule>(L, 1);
                LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
                obj.attachScript(arg0, true);
                // Returning 0 tells Lua the call pushes no results.
                return 0;
            }
            else if (count == 3)
            {
                ZenreLor.SKModule obj = (ZenreLor.SKModule)ToLua.CheckObject<ZenreLor.SKModule>(L, 1);
                LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.attachScript(arg0, arg1);
                return 0;
            }
            // Any other count, such as a call without the table, raises a Lua error.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKModule.attachScript");
        }
        catch (System.Exception e)
        {
            // Managed exceptions are reported to Lua as errors instead of escaping the callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
