// Stand-in for ToLua's LuaInterface.TypeChecker: type tests on Lua values, for choosing overloads.
// They only look; nothing is converted or popped, and none raises an error.
using System;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public static class TypeChecker
    {
        /// <summary>True when the values from begin on can be a T1 (nil for a reference type too).</summary>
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
            return TypeTraits<T1>.Check(L, begin) && TypeTraits<T2>.Check(L, begin + 1) && TypeTraits<T3>.Check(L, begin + 2);
        }

        /// <summary>nil, a Lua function, or a delegate of type t.</summary>
        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            switch (l.Type(pos))
            {
                case LuaType.None:
                case LuaType.Nil:
                case LuaType.Function:
                    return true;
                case LuaType.UserData:
                    return t.IsInstanceOfType(LuaState.Get(L).GetObject(l, pos));
            }
            return false;
        }

        /// <summary>Only a value pushed as this enum passes; a plain Lua number does not.</summary>
        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            if (l.Type(pos) != LuaType.UserData) return false;
            object o = LuaState.Get(L).GetObject(l, pos);
            return o != null && o.GetType() == t;
        }

        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            object value;
            return ToLua.TryGet(LuaState.Lua(L), pos, t, out value);
        }
    }
}
