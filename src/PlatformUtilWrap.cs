/*
 * Registers PlatformUtil with Lua under System.Object, binding none of its methods.
 */
using LuaInterface;

public class PlatformUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformUtil), typeof(System.Object));
		L.EndClass();
	}
}
