/*
 * Registers HUDManager for Lua under MonoBehaviour, adding no members of its own.
 */
using LuaInterface;

public class HUDManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDManager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
