// Stand-in for UnityEngine.UI.CanvasScaler: the scaling of a canvas to the screen.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class CanvasScaler : UIBehaviour
    {
    }
}
