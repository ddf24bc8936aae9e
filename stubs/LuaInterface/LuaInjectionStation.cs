// Stand-in for ToLua's LuaInterface.LuaInjectionStation and InjectType: the hot-fix injection of
// Lua into C# methods (not used here).
namespace LuaInterface
{
    public class LuaInjectionStation
    {
    }

    public enum InjectType
    {
    }
}
