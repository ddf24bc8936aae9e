// Stand-in for UnityEngine.AI.NavMesh, with its before-update callback.
namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();
    }
}
