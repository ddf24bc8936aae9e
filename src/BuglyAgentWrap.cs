/*
 * Registers BuglyAgent for Lua as a plain type, binding none of its members.
 */
using LuaInterface;

public class BuglyAgentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuglyAgent), typeof(System.Object));
		L.EndClass();
	}
}
