/*
 * Exposes the static helpers of TaroPostStuff and a parameterless constructor to Lua through
 * tolua. Register opens the class with System.Object as its base and binds GetMaterial, rtGet,
 * rtRelease, New and __tostring; it registers no fields. Each callback validates its Lua
 * arguments, forwards them to the matching static method on TaroPostStuff, and turns any managed
 * exception into a Lua error. rtGet returns a RenderTexture and rtRelease accepts one.
 */
using System;
using LuaInterface;

public class TaroPostStuffWrap
{
    private static LuaInterface.LuaCSFunction _ctor_hotfix;

    private static LuaInterface.LuaCSFunction _m_GetMaterial_s_hotfix;

    private static LuaInterface.LuaCSFunction _m_rtGet_hotfix;

    private static LuaInterface.LuaCSFunction _m_rtRelease_hotfix;

    private static LuaInterface.LuaCSFunction _m_CreateTaroPostStuff_hotfix;

    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(TaroPostStuff), typeof(System.Object), null);
        L.RegFunction("GetMaterial", new LuaCSFunction(TaroPostStuffWrap.GetMaterial));
        L.RegFunction("rtGet", new LuaCSFunction(TaroPostStuffWrap.rtGet));
        L.RegFunction("rtRelease", new LuaCSFunction(TaroPostStuffWrap.rtRelease));
        // Lua scripts create instances with TaroPostStuff.New(), which maps to
        // _CreateTaroPostStuff.
        L.RegFunction("New", new LuaCSFunction(TaroPostStuffWrap._CreateTaroPostStuff));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateTaroPostStuff(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments on the stack, which picks the constructor
            // overload.
            int count = LuaDLL.lua_gettop(L);

            // Only the zero-argument form is supported; any argument at all lands in the error
            // branch.
            if (count == 0)
            {
                TaroPostStuff obj = new TaroPostStuff();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // luaL_throw raises a Lua error carrying this message.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TaroPostStuff.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetMaterial(IntPtr L)
    {
        try
        {
            // Exactly two arguments are required: a Material in slot 1 and a string in slot 2.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
            string arg1 = ToLua.CheckString(L, 2);
            UnityEngine.Material o = TaroPostStuff.GetMaterial(arg0, arg1);
            // The Material returned by TaroPostStuff.GetMaterial is pushed as the single result.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int rtGet(IntPtr L)
    {
        try
        {
            // The argument count selects the overload: five arguments use
            // RenderTextureReadWrite.Default for the missing sixth, six pass it explicitly, and
            // any other count raises a Lua error.
            int count = LuaDLL.lua_gettop(L);

            if (count == 5)
            {
                string arg0 = ToLua.CheckString(L, 1);
                // The three integer arguments are truncated toward zero from Lua numbers, e.g.
                // 512.7 becomes 512.
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                // Enum arguments arrive as wrapped objects, so CheckObject with the enum type
                // validates slot 5 before the unboxing cast.
                UnityEngine.RenderTextureFormat arg4 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 5, typeof(UnityEngine.RenderTextureFormat));
                UnityEngine.RenderTexture o = TaroPostStuff.rtGet(arg0, arg1, arg2, arg3, arg4, UnityEngine.RenderTextureReadWrite.Default);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 6)
            {
                string arg0 = ToLua.CheckString(L, 1);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                UnityEngine.RenderTextureFormat arg4 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 5, typeof(UnityEngine.RenderTextureFormat));
                // The read/write mode in slot 6 is checked the same way as the format in slot 5.
                UnityEngine.RenderTextureReadWrite arg5 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 6, typeof(UnityEngine.RenderTextureReadWrite));
                UnityEngine.RenderTexture o = TaroPostStuff.rtGet(arg0, arg1, arg2, arg3, arg4, arg5);
                ToLua.Push(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: TaroPostStuff.rtGet");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int rtRelease(IntPtr L)
    {
        try
        {
            // Exactly one argument is required: the RenderTexture to hand back.
            ToLua.CheckArgsCount(L, 1);
            UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 1);
            TaroPostStuff.rtRelease(arg0);
            // Nothing is pushed, so no results reach the Lua caller.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
