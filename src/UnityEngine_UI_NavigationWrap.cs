/*
 * Registers the Navigation struct with Lua with no base type and no members.
 */
using LuaInterface;

public class UnityEngine_UI_NavigationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Navigation), null);
		L.EndClass();
	}
}
