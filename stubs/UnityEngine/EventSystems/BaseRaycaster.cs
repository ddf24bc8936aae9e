// Stand-in for UnityEngine.EventSystems.BaseRaycaster: finds the objects under a pointer for the
// EventSystem.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public abstract class BaseRaycaster : UIBehaviour
    {
        /// <summary>Appends the hits under eventData.position, nearest first.</summary>
        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
    }
}
