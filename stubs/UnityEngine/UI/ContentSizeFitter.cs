// Stand-in for UnityEngine.UI.ContentSizeFitter: sizes a rect transform to its content.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode
        {
        }
    }
}
