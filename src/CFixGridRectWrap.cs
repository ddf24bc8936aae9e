/*
 * Registers the empty CFixGridRect type for Lua, with nothing to bind.
 */
using LuaInterface;

public class CFixGridRectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CFixGridRect), typeof(System.Object));
		L.EndClass();
	}
}
