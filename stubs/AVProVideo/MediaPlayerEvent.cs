// Stand-in for RenderHeads.Media.AVProVideo.MediaPlayerEvent (AVPro Video plug-in): the player's
// UnityEvent (player, event kind, error code), and its event kinds.
using UnityEngine.Events;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayerEvent : UnityEvent<MediaPlayer, MediaPlayerEvent.EventType, ErrorCode>
    {
        public enum EventType
        {
        }
    }
}
