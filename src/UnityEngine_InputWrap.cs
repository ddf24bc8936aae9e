/*
 * Registers Input with Lua under System.Object, binding no members.
 */
using LuaInterface;

public class UnityEngine_InputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Input), typeof(System.Object));
		L.EndClass();
	}
}
