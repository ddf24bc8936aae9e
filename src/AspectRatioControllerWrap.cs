/*
 * Registers the empty AspectRatioController type for Lua, with no members to bind.
 */
using LuaInterface;

public class AspectRatioControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AspectRatioController), typeof(System.Object));
		L.EndClass();
	}
}
