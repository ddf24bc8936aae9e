/*
 * Registers the NavMeshHit struct with Lua, passing null as its base type.
 */
using LuaInterface;

public class UnityEngine_AI_NavMeshHitWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AI.NavMeshHit), null);
		L.EndClass();
	}
}
