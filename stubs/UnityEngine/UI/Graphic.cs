// Stand-in for UnityEngine.UI.Graphic, the base of the drawn UI elements. Nothing is drawn; a
// raycast target is hit where its RectTransform's rect lies on the screen.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public bool raycastTarget { get; set; } = true;

        public virtual Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

        /// <summary>Nothing is rendered, so no material is.</summary>
        public virtual Material materialForRendering { get { return null; } }

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        /// <summary>Whether a screen point lies in the rect (false without a RectTransform).</summary>
        internal bool Contains(Vector2 screenPoint)
        {
            var rt = rectTransform;
            if (rt == null) return false;
            var p = rt.InverseTransformPoint(new Vector3(screenPoint.x, screenPoint.y, rt.position.z));
            var r = rt.rect;
            return p.x >= r.x && p.x <= r.x + r.width && p.y >= r.y && p.y <= r.y + r.height;
        }
    }
}
