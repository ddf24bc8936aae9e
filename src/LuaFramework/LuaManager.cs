using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Holds the main Lua state that ApplicationLua started.
    /// </summary>
    public class LuaManager
    {
        private readonly LuaState _lua;

        public LuaManager(LuaState lua)
        {
            _lua = lua;
        }

        public LuaState GetMainLuaState()
        {
            return _lua;
        }
    }
}
