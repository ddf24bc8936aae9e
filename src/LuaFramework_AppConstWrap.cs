/*
 * Registers AppConst with a Lua state as a class with no members.
 */
using LuaInterface;

public class LuaFramework_AppConstWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AppConst), typeof(System.Object));
		L.EndClass();
	}
}
