/*
 * Registers HUDBloodQuad with Lua as an empty class over System.Object.
 */
using LuaInterface;

public class HUDBloodQuadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDBloodQuad), typeof(System.Object));
		L.EndClass();
	}
}
