// Stand-in for UnityEngine.UI.ScrollRect: a scrolled view of its content, with its scroll event and
// settings.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        public enum ScrollbarVisibility
        {
        }

        public enum MovementType
        {
        }
    }
}
