// Stand-in for RenderHeads.Media.AVProVideo.AlphaPacking (AVPro Video plug-in): how colour and alpha are packed in a frame.
namespace RenderHeads.Media.AVProVideo
{
    public enum AlphaPacking
    {
    }
}
