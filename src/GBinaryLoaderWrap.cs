/*
 * Registers GBinaryLoader with the Lua state under GBaseLoader, adding no members.
 */
using LuaInterface;

public class GBinaryLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GBinaryLoader), typeof(GBaseLoader));
		L.EndClass();
	}
}
