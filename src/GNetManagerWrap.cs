/*
 * Registers GNetManager with the Lua state under MonoBehaviour, exposing none of its members.
 */
using LuaInterface;

public class GNetManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GNetManager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
