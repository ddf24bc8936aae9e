// Stand-in for UnityEngine.UI.ToggleGroup: a group of toggles of which one is on at a time.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ToggleGroup : UIBehaviour
    {
    }
}
