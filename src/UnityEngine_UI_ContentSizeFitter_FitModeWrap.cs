/*
 * Registers the ContentSizeFitter.FitMode enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_ContentSizeFitter_FitModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.ContentSizeFitter.FitMode));
		L.EndEnum();
	}
}
