/*
 * Registers the Navigation.Mode enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_Navigation_ModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Navigation.Mode));
		L.EndEnum();
	}
}
