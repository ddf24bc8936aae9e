/// <summary>
/// An empty class; Lua sees it only through LuaConstWrap's registration.
/// </summary>
public class LuaConst
{
}
