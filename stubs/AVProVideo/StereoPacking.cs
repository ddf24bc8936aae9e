// Stand-in for RenderHeads.Media.AVProVideo.StereoPacking (AVPro Video plug-in): how the two eyes are packed in a frame.
namespace RenderHeads.Media.AVProVideo
{
    public enum StereoPacking
    {
    }
}
