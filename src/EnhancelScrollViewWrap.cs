/*
 * Registers EnhancelScrollView for Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class EnhancelScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EnhancelScrollView), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
