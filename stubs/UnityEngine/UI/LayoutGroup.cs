// Stand-in for UnityEngine.UI.LayoutGroup: the base of the layout groups that place their children.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class LayoutGroup : UIBehaviour
    {
    }
}
