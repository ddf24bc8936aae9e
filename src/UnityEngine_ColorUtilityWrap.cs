/*
 * Registers ColorUtility with Lua as a plain object subclass, no members.
 */
using LuaInterface;

public class UnityEngine_ColorUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ColorUtility), typeof(System.Object));
		L.EndClass();
	}
}
