// Stand-in for RenderHeads.Media.AVProVideo.FileFormat (AVPro Video plug-in): a forced container format.
namespace RenderHeads.Media.AVProVideo
{
    public enum FileFormat
    {
    }
}
