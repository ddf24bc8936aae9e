/*
 * Registers ObjectPoolManager with a Lua state as a class with no members.
 */
using LuaInterface;

public class LuaFramework_ObjectPoolManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ObjectPoolManager), typeof(System.Object));
		L.EndClass();
	}
}
