/*
 * Registers LuaConst with a Lua state as a class with no members.
 */
using LuaInterface;

public class LuaConstWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaConst), typeof(System.Object));
		L.EndClass();
	}
}
