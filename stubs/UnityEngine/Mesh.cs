// Stand-in for UnityEngine.Mesh, a holder of mesh data.
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
    }
}
