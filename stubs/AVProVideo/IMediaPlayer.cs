// Stand-in for RenderHeads.Media.AVProVideo.IMediaPlayer (AVPro Video plug-in): the platform player.
namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaPlayer
    {
    }
}
