// Stand-in for UnityEngine.RectTransform, the transform of a UI element, with its driven-properties callback.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }
}
