/*
 * Registers Manager with a Lua state as a MonoBehaviour subclass, exposing no members.
 */
using LuaInterface;

public class ManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Manager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
