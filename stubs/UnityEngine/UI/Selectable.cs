// Stand-in for UnityEngine.UI.Selectable, the base of the UI controls: it keeps the pointer state
// that drives its colour transition (nothing is drawn).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
    {
        public enum Transition
        {
        }

        protected bool isPointerInside { get; set; }
        protected bool isPointerDown { get; set; }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            isPointerDown = true;
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            isPointerDown = false;
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            isPointerInside = true;
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            isPointerInside = false;
        }
    }
}
