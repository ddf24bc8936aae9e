// Stand-in for UnityEngine.Animator: the Mecanim animation player.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
    }
}
