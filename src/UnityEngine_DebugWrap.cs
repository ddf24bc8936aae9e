/*
 * Registers the Debug class with Lua as a plain object, no members.
 */
using LuaInterface;

public class UnityEngine_DebugWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Debug), typeof(System.Object));
		L.EndClass();
	}
}
