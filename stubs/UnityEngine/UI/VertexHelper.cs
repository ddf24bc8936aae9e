// Stand-in for UnityEngine.UI.VertexHelper, the vertices of a graphic's mesh while it is built:
// four a quad, one quad a visible character of a Text.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class VertexHelper
    {
        readonly List<UIVertex> verts = new List<UIVertex>();

        public int currentVertCount { get { return verts.Count; } }

        public void AddVert(UIVertex v)
        {
            verts.Add(v);
        }

        public void PopulateUIVertex(ref UIVertex vertex, int i)
        {
            vertex = verts[i];
        }

        public void SetUIVertex(UIVertex vertex, int i)
        {
            verts[i] = vertex;
        }
    }
}
