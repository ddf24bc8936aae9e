// Stand-in for UnityEngine.ThreadPriority: the priority of background loading threads.
namespace UnityEngine
{
    public enum ThreadPriority
    {
    }
}
