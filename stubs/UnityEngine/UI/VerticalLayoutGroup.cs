// Stand-in for UnityEngine.UI.VerticalLayoutGroup: a layout group that places its children in a
// column.
namespace UnityEngine.UI
{
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
