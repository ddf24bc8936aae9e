/*
 * Registers the empty CircleList type for Lua, with no members to bind.
 */
using LuaInterface;

public class CircleListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CircleList), typeof(System.Object));
		L.EndClass();
	}
}
