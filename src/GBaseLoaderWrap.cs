/*
 * Registers GBaseLoader with the Lua state, based on System.Object, exposing no members.
 */
using LuaInterface;

public class GBaseLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GBaseLoader), typeof(System.Object));
		L.EndClass();
	}
}
