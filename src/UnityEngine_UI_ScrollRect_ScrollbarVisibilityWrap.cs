/*
 * Registers the ScrollRect.ScrollbarVisibility enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_ScrollRect_ScrollbarVisibilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.ScrollRect.ScrollbarVisibility));
		L.EndEnum();
	}
}
