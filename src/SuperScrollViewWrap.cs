/*
 * Registers SuperScrollView in Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class SuperScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SuperScrollView), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
