// Stand-in for UnityEngine.AI.NavMeshHit: where NavMesh.SamplePosition found the mesh.
namespace UnityEngine.AI
{
    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
    }
}
