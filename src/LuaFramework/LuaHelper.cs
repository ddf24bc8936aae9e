/*
 * Reaches the Lua manager through the kernel's application Lua object, fetched on each call.
 */
namespace LuaFramework
{
    public static class LuaHelper
    {
        public static LuaManager GetLuaManager()
        {
            return ApplicationKernel.GetApplicationLua().luaManager;
        }
    }
}
