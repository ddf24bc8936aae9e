// Stand-in for UnityEngine.UI.LayoutUtility: reading the layout sizes of a rect transform's layout
// elements.
namespace UnityEngine.UI
{
    public static class LayoutUtility
    {
    }
}
