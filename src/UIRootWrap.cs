/*
 * Registers UIRoot with Lua under MonoBehaviour, binding none of its members.
 */
using LuaInterface;

public class UIRootWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIRoot), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
