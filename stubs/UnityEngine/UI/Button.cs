// Stand-in for UnityEngine.UI.Button: a click invokes onClick.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // This stub invokes onClick on any click, unlike Unity, which ignores non-left clicks
            // and inactive or non-interactable buttons.
            onClick.Invoke();
        }
    }
}
