/*
 * Registers the Image.Origin360 enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_Image_Origin360Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.Origin360));
		L.EndEnum();
	}
}
