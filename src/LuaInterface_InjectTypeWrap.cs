/*
 * Registers the InjectType enum with a Lua state, adding no values to it.
 */
using LuaInterface;

public class LuaInterface_InjectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LuaInterface.InjectType));
		L.EndEnum();
	}
}
