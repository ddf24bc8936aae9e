// Stand-in for UnityEngine.QueueMode: when a queued legacy animation starts.
namespace UnityEngine
{
    public enum QueueMode
    {
    }
}
