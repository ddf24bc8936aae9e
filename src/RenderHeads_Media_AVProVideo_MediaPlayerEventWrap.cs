using LuaInterface;

public class RenderHeads_Media_AVProVideo_MediaPlayerEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RenderHeads.Media.AVProVideo.MediaPlayerEvent), typeof(System.Object));
		L.EndClass();
	}
}
