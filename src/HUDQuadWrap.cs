/*
 * Registers HUDQuad with Lua as a memberless class over System.Object.
 */
using LuaInterface;

public class HUDQuadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDQuad), typeof(System.Object));
		L.EndClass();
	}
}
