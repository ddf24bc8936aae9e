// Stand-in for UnityEngine.CharacterController: a collider moved as a walking character.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
    }
}
