/*
 * Registers GSceneLoader with Lua as a subclass of GBaseLoader, adding no members of its own.
 */
using LuaInterface;

public class GSceneLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GSceneLoader), typeof(GBaseLoader));
		L.EndClass();
	}
}
