// Stand-in for UnityEngine.UI.BaseMeshEffect, the base of the effects that change a graphic's
// mesh. No meshes are built, so there is nothing to change.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class BaseMeshEffect : UIBehaviour
    {
        public virtual void ModifyMesh(Mesh mesh)
        {
        }

        public abstract void ModifyMesh(VertexHelper vh);
    }
}
