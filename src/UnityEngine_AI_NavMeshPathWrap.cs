/*
 * Registers NavMeshPath with Lua as a plain object subclass, no members.
 */
using LuaInterface;

public class UnityEngine_AI_NavMeshPathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AI.NavMeshPath), typeof(System.Object));
		L.EndClass();
	}
}
