/*
 * Registers ApplicationLua for Lua as a plain type with no members.
 */
using LuaInterface;

public class ApplicationLuaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ApplicationLua), typeof(System.Object));
		L.EndClass();
	}
}
