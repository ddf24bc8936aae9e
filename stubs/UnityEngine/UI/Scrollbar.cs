// Stand-in for UnityEngine.UI.Scrollbar, with the event it raises when its value changes.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float>
        {
        }
    }
}
