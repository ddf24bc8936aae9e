/*
 * Registers Font with Lua under UnityEngine.Object, binding no members.
 */
using LuaInterface;

public class UnityEngine_FontWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Font), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
