// Stand-in for RenderHeads.Media.AVProVideo.MediaPlayerEvent (AVPro Video plug-in): only its event kinds.
namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayerEvent
    {
        public enum EventType
        {
        }
    }
}
