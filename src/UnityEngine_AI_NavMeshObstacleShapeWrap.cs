/*
 * Registers the NavMeshObstacleShape enum with Lua without binding any of its values.
 */
using LuaInterface;

public class UnityEngine_AI_NavMeshObstacleShapeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AI.NavMeshObstacleShape));
		L.EndEnum();
	}
}
