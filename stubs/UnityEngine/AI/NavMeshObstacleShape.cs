// Stand-in for UnityEngine.AI.NavMeshObstacleShape: the shape of a navigation obstacle.
namespace UnityEngine.AI
{
    public enum NavMeshObstacleShape
    {
    }
}
