// Stand-in for UnityEngine.UI.ILayoutElement, the layout system's element: only named here, as the
// argument of a layout callback the delegate factory builds.
namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
    }
}
