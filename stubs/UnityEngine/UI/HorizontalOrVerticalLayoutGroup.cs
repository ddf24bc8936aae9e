// Stand-in for UnityEngine.UI.HorizontalOrVerticalLayoutGroup: the base of the row and column
// layout groups.
namespace UnityEngine.UI
{
    public class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
    }
}
