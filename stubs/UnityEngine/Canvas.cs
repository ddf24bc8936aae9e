// Stand-in for UnityEngine.Canvas, the root of a UI, with its before-render callback.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }
}
