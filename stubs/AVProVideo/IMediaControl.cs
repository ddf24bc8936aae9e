// Stand-in for RenderHeads.Media.AVProVideo.IMediaControl (AVPro Video plug-in): playback control.
namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaControl
    {
    }
}
