/// <summary>
/// An empty class; LuaProfilerWrap registers it with Lua without any members.
/// </summary>
public class LuaProfiler
{
}
