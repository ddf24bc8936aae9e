// Stand-in for UnityEngine.TrackedReference: the base of engine objects that are referenced, not
// owned.
namespace UnityEngine
{
    public class TrackedReference
    {
    }
}
