// Stand-in for RenderHeads.Media.AVProVideo.Resampler (AVPro Video plug-in): smooths the frames of a
// player, with its modes.
namespace RenderHeads.Media.AVProVideo
{
    public class Resampler
    {
        public enum ResampleMode
        {
        }
    }
}
