// Stand-in for UnityEngine.AI.NavMeshPath: a path found on the navigation mesh.
namespace UnityEngine.AI
{
    public class NavMeshPath
    {
    }
}
