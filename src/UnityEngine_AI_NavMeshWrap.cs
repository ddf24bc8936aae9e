/*
 * Registers the NavMesh class with Lua as a plain object, no members.
 */
using LuaInterface;

public class UnityEngine_AI_NavMeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AI.NavMesh), typeof(System.Object));
		L.EndClass();
	}
}
