// Stand-in for UnityEngine.CapsuleCollider: a capsule collider.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
    }
}
