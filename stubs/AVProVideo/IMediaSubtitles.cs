// Stand-in for RenderHeads.Media.AVProVideo.IMediaSubtitles (AVPro Video plug-in): subtitles of the open media.
namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaSubtitles
    {
    }
}
