// Stand-in for UnityEngine.Rigidbody: the physics body of an object.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
    }
}
