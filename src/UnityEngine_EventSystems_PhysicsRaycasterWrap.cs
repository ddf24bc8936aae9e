/*
 * Registers PhysicsRaycaster with Lua under its base type BaseRaycaster, binding no members of its
 * own.
 */
using LuaInterface;

public class UnityEngine_EventSystems_PhysicsRaycasterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.PhysicsRaycaster), typeof(UnityEngine.EventSystems.BaseRaycaster));
		L.EndClass();
	}
}
