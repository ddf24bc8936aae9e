/*
 * Registers MediaPlayerEvent with Lua under its three-argument UnityEvent base (player, event
 * type, error code), adding no members.
 */
using LuaInterface;

public class RenderHeads_Media_AVProVideo_MediaPlayerEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RenderHeads.Media.AVProVideo.MediaPlayerEvent), typeof(UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>));
		L.EndClass();
	}
}
