// Stand-in for UnityEngine.AI.NavMeshAgent: a component that walks an object over the navigation
// mesh.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
    }
}
