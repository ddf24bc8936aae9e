// Stand-in for UnityEngine.UI.VertexHelper, the vertices of a graphic's mesh while it is built.
namespace UnityEngine.UI
{
    public class VertexHelper
    {
    }
}
