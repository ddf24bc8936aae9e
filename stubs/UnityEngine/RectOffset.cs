// Stand-in for UnityEngine.RectOffset: only named here, as the value of DOTween getters and setters
// the delegate factory builds.
namespace UnityEngine
{
    public class RectOffset
    {
    }
}
