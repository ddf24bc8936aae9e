/*
 * Registers Gizmos with Lua under System.Object, binding no members.
 */
using LuaInterface;

public class UnityEngine_GizmosWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Gizmos), typeof(System.Object));
		L.EndClass();
	}
}
