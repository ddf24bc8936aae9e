// Stand-in for UnityEngine.Canvas, the root of a UI, with its before-render callback and its
// sorting order (plain).
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public bool overrideSorting { get; set; }

        public int sortingOrder { get; set; }
    }
}
