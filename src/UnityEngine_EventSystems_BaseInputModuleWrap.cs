/*
 * Registers BaseInputModule with Lua under its base type UIBehaviour, binding no members of its
 * own.
 */
using LuaInterface;

public class UnityEngine_EventSystems_BaseInputModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.BaseInputModule), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
