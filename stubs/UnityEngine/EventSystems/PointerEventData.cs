// Stand-in for UnityEngine.EventSystems.PointerEventData: where the pointer is (pixels from the
// bottom left of the screen) and how far it moved since the last frame.
namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem)
            : base(eventSystem)
        {
        }

        public Vector2 position { get; set; }

        public Vector2 delta { get; set; }
    }
}
