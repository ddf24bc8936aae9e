/*
 * Registers Resources with Lua under System.Object, binding no members.
 */
using LuaInterface;

public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Resources), typeof(System.Object));
		L.EndClass();
	}
}
