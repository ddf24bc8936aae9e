/*
 * Registers RectOffset with Lua under System.Object, binding no members.
 */
using LuaInterface;

public class UnityEngine_RectOffsetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RectOffset), typeof(System.Object));
		L.EndClass();
	}
}
