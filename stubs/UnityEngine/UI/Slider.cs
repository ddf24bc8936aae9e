// Stand-in for UnityEngine.UI.Slider: a value picked by dragging a handle, with its value-changed
// event.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float>
        {
        }
    }
}
