// Stand-in for UnityEngine.UI.LayoutRebuilder: the rebuilding of layouts marked dirty.
namespace UnityEngine.UI
{
    public class LayoutRebuilder
    {
    }
}
