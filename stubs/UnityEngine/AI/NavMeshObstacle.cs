// Stand-in for UnityEngine.AI.NavMeshObstacle: an obstacle that navigation agents walk around.
namespace UnityEngine.AI
{
    public class NavMeshObstacle : Behaviour
    {
    }
}
