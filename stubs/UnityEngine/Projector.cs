// Stand-in for UnityEngine.Projector: a component that projects a material onto the scene.
namespace UnityEngine
{
    public class Projector : Behaviour
    {
    }
}
