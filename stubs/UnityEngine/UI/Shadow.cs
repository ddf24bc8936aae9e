// Stand-in for UnityEngine.UI.Shadow, a mesh effect that adds a shadow copy of the vertices (none
// here: no meshes are built).
namespace UnityEngine.UI
{
    public class Shadow : BaseMeshEffect
    {
        public override void ModifyMesh(VertexHelper vh)
        {
        }
    }
}
