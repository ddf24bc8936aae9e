/*
 * Registers AtlasInfo for Lua by type only; its methods aren't bound here.
 */
using LuaInterface;

public class AtlasInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AtlasInfo), typeof(System.Object));
		L.EndClass();
	}
}
