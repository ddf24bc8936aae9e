// Stand-in for RenderHeads.Media.AVProVideo.IMediaInfo (AVPro Video plug-in): what is known of the open media.
namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaInfo
    {
    }
}
