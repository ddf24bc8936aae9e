/*
 * Registers LayoutUtility with Lua under System.Object, with no members of its own.
 */
using LuaInterface;

public class UnityEngine_UI_LayoutUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.LayoutUtility), typeof(System.Object));
		L.EndClass();
	}
}
