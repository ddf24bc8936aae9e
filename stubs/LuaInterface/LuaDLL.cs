// Stand-in for ToLua's LuaInterface.LuaDLL: the raw Lua calls the wraps make, over KeraLua.
// The error functions do not raise: they leave the error for the Lua side to raise after the C#
// function returns (see LuaState).
using System;

namespace LuaInterface
{
    public static class LuaDLL
    {
        /// <summary>Turns e into a Lua error of the running call. msg is used instead of e's
        /// message when o is null (a member read on a nil object).</summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            LuaState.Get(L).PushError(LuaState.Lua(L), o == null && msg != null ? msg : e.Message);
            return 2;
        }

        public static int luaL_throw(IntPtr L, string msg)
        {
            LuaState.Get(L).PushError(LuaState.Lua(L), msg);
            return 2;
        }

        public static int lua_gettop(IntPtr L)
        {
            return LuaState.Lua(L).GetTop();
        }

        public static double luaL_checknumber(IntPtr L, int pos)
        {
            var l = LuaState.Lua(L);
            if (!l.IsNumber(pos)) throw ToLua.ArgError(l, pos, "number");
            return l.ToNumber(pos);
        }

        /// <summary>Only a real boolean passes; nil, numbers and strings raise an error.</summary>
        public static bool luaL_checkboolean(IntPtr L, int pos)
        {
            var l = LuaState.Lua(L);
            if (!l.IsBoolean(pos)) throw ToLua.ArgError(l, pos, "boolean");
            return l.ToBoolean(pos);
        }

        /// <summary>0 for anything that is not a number.</summary>
        public static double lua_tonumber(IntPtr L, int pos)
        {
            return LuaState.Lua(L).ToNumber(pos);
        }

        public static bool lua_toboolean(IntPtr L, int pos)
        {
            return LuaState.Lua(L).ToBoolean(pos);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            LuaState.Lua(L).PushBoolean(value);
        }

        public static void lua_pushnumber(IntPtr L, double value)
        {
            ToLua.PushNumber(LuaState.Lua(L), value);
        }

        public static void lua_pushinteger(IntPtr L, long value)
        {
            LuaState.Lua(L).PushInteger(value);
        }

        /// <summary>null is pushed as nil.</summary>
        public static void lua_pushstring(IntPtr L, string str)
        {
            ToLua.PushStr(LuaState.Lua(L), str);
        }

        public static void lua_pushlightuserdata(IntPtr L, IntPtr p)
        {
            LuaState.Lua(L).PushLightUserData(p);
        }

        public static void lua_pushvalue(IntPtr L, int pos)
        {
            LuaState.Lua(L).PushCopy(pos);
        }

        /// <summary>Replaces the object on top with an indexer object: proxy[key] calls get(obj, key),
        /// proxy[key] = v calls set(obj, key, v).</summary>
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState.Get(L).BindThis(LuaState.Lua(L), get, set);
        }
    }
}
