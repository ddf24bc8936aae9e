/*
 * Registers Time with Lua under System.Object, binding no members.
 */
using LuaInterface;

public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Time), typeof(System.Object));
		L.EndClass();
	}
}
