// Stand-in for UnityEngine.UI.GraphicRaycaster: the raycaster of the graphics of a canvas.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects
        {
        }

        /// <summary>The EventSystem stand-in finds the graphics under the pointer itself, so this adds none.</summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
        }
    }
}
