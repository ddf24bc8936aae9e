/*
 * Registers StandaloneInputModule with Lua under base PointerInputModule, so Lua sees the
 * input-module chain but gets no members of its own.
 */
using LuaInterface;

public class UnityEngine_EventSystems_StandaloneInputModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.StandaloneInputModule), typeof(UnityEngine.EventSystems.PointerInputModule));
		L.EndClass();
	}
}
