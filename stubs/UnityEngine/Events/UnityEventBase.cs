// Stand-in for UnityEngine.Events.UnityEventBase, the base of the engine's events.
namespace UnityEngine.Events
{
    public abstract class UnityEventBase
    {
    }
}
