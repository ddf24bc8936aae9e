// Stand-in for UnityEngine.MeshFilter: holds the mesh its MeshRenderer draws.
namespace UnityEngine
{
    public sealed class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }
}
