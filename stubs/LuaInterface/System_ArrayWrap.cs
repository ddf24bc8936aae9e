// Stand-in for ToLua's System_ArrayWrap, the binding of System.Array that the runtime registers
// when the state starts: every array reaching Lua has Length, arr[i] (0-based, through .geti)
// and ToTable() (a 1-based Lua table).
using System;

namespace LuaInterface
{
    static class System_ArrayWrap
    {
        public static void Register(LuaState L)
        {
            // Arrays are given only .geti, ToTable and Length here. ToLua's own array binding also
            // registers .seti, so arr[i] = v from Lua is not handled by this stub.
            L.BeginClass(typeof(Array), typeof(object));
            L.RegFunction(".geti", new LuaCSFunction(get_Item));
            L.RegFunction("ToTable", new LuaCSFunction(ToTable));
            L.RegVar("Length", new LuaCSFunction(get_Length), null);
            L.EndClass();
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_Item(IntPtr L)
        {
            try
            {
                Array obj = (Array)ToLua.CheckObject(L, 1, typeof(Array));
                int index = (int)LuaDLL.luaL_checknumber(L, 2);
                ToLua.Push(L, obj.GetValue(index));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int ToTable(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                Array obj = (Array)ToLua.CheckObject(L, 1, typeof(Array));
                var l = LuaState.Lua(L);
                l.CreateTable(obj.Length, 0);
                for (int i = 0; i < obj.Length; i++)
                {
                    ToLua.Push(L, obj.GetValue(i));
                    l.RawSetInteger(-2, i + 1);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_Length(IntPtr L)
        {
            try
            {
                Array obj = (Array)ToLua.CheckObject(L, 1, typeof(Array));
                LuaDLL.lua_pushinteger(L, obj.Length);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }
    }
}
