/*
 * Registers GPostProcessManager with the Lua state under MonoBehaviour, exposing no members.
 */
using LuaInterface;

public class GPostProcessManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GPostProcessManager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
