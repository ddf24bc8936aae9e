/*
 * Declares AppConst, an empty class that LuaFramework_AppConstWrap registers with Lua.
 */
namespace LuaFramework
{
    public class AppConst
    {
    }
}
