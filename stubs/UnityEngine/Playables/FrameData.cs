// Stand-in for UnityEngine.Playables.FrameData: what one evaluation of a graph tells its playables.
// The game reads nothing from it.
namespace UnityEngine.Playables
{
    public struct FrameData
    {
    }
}
