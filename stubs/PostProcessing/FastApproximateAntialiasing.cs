// Stand-in for UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing (Post Processing
// plug-in): the FXAA settings of a PostProcessLayer, plain values.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class FastApproximateAntialiasing
    {
        public bool fastMode;
        public bool keepAlpha;
    }
}
