// Stand-in for UnityEngine.SphereCollider: a sphere collider.
namespace UnityEngine
{
    public class SphereCollider : Collider
    {
    }
}
