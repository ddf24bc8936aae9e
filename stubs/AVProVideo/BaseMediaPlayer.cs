// Stand-in for RenderHeads.Media.AVProVideo.BaseMediaPlayer (AVPro Video plug-in): the base of the
// platform players that a MediaPlayer drives.
namespace RenderHeads.Media.AVProVideo
{
    public abstract class BaseMediaPlayer : IMediaPlayer, IMediaControl, IMediaInfo, IMediaProducer, IMediaSubtitles
    {
    }
}
