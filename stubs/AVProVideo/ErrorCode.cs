// Stand-in for RenderHeads.Media.AVProVideo.ErrorCode (AVPro Video plug-in), the error a player reports.
namespace RenderHeads.Media.AVProVideo
{
    public enum ErrorCode
    {
    }
}
