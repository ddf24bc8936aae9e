// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessLayer (Post Processing plug-in): a
// camera's post-processing (a renderer: plain), with the layers its volumes are on.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessLayer : MonoBehaviour
    {
        public LayerMask volumeLayer;

        public enum Antialiasing
        {
            None,
            FastApproximateAntialiasing,
            SubpixelMorphologicalAntialiasing,
            TemporalAntialiasing
        }
    }
}
