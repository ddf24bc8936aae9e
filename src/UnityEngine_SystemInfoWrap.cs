/*
 * Registers SystemInfo with Lua under System.Object, binding no members.
 */
using LuaInterface;

public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SystemInfo), typeof(System.Object));
		L.EndClass();
	}
}
