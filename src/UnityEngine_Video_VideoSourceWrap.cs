/*
 * Registers the VideoSource enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_Video_VideoSourceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Video.VideoSource));
		L.EndEnum();
	}
}
