/*
 * Registers the VideoRenderMode enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_Video_VideoRenderModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Video.VideoRenderMode));
		L.EndEnum();
	}
}
