// Stand-in for UnityEngine.Gizmos: the editor scene-view drawing helpers.
namespace UnityEngine
{
    public class Gizmos
    {
    }
}
