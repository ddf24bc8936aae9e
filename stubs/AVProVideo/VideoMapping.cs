// Stand-in for RenderHeads.Media.AVProVideo.VideoMapping (AVPro Video plug-in): the layout of a frame (normal, 360, ...).
namespace RenderHeads.Media.AVProVideo
{
    public enum VideoMapping
    {
    }
}
