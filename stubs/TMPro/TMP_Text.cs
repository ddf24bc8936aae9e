// Stand-in for TMPro.TMP_Text (TextMeshPro plug-in): the base of the text components.
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
    }
}
