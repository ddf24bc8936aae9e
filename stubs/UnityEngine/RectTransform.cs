// Stand-in for UnityEngine.RectTransform, the transform of a UI element (new GameObject(name,
// typeof(RectTransform))), with its driven-properties callback. The anchors sit together at the
// parent's pivot, so anchoredPosition is localPosition's x and y and the size is sizeDelta. A
// graphic's world position is its screen position in pixels, as under a screen-space overlay canvas.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);

        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        /// <summary>The rectangle in the object's own space, with the pivot at the origin.</summary>
        public Rect rect
        {
            get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); }
        }

        internal void CopyTo(RectTransform copy)
        {
            copy.sizeDelta = sizeDelta;
            copy.pivot = pivot;
        }
    }
}
