/*
 * Registers the MediaPlayerEvent.EventType enum with Lua between BeginEnum and EndEnum, adding no
 * values.
 */
using LuaInterface;

public class RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType));
		L.EndEnum();
	}
}
