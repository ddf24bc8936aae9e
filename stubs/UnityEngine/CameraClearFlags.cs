// Stand-in for UnityEngine.CameraClearFlags: what a camera clears its view to.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
    }
}
