// Stand-in for UnityEngine.MeshCollider: a collider shaped by a mesh.
namespace UnityEngine
{
    public class MeshCollider : Collider
    {
    }
}
