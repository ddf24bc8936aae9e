// Stand-in for ToLua's LuaInterface.LuaException: a Lua error seen from C#.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg)
            : base(msg)
        {
        }
    }
}
