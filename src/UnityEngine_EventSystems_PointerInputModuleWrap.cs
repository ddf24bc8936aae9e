/*
 * Registers PointerInputModule with Lua as a class whose base is BaseInputModule, adding no
 * members of its own.
 */
using LuaInterface;

public class UnityEngine_EventSystems_PointerInputModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.PointerInputModule), typeof(UnityEngine.EventSystems.BaseInputModule));
		L.EndClass();
	}
}
