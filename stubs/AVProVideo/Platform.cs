// Stand-in for RenderHeads.Media.AVProVideo.Platform (AVPro Video plug-in): the platforms the player has options for.
namespace RenderHeads.Media.AVProVideo
{
    public enum Platform
    {
    }
}
