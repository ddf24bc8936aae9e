/*
 * Registers LuaHelper with a Lua state, adding no functions or fields to it.
 */
using LuaInterface;

public class LuaFramework_LuaHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaHelper), typeof(System.Object));
		L.EndClass();
	}
}
