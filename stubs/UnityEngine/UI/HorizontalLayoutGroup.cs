// Stand-in for UnityEngine.UI.HorizontalLayoutGroup: a layout group that places its children in a
// row.
namespace UnityEngine.UI
{
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
