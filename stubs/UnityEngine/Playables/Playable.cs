// Stand-in for UnityEngine.Playables.Playable: a handle on a node of a PlayableGraph, the behaviour
// the node runs (none for a mixer) and the node's local time. default(Playable) is the null
// handle, at time 0.
namespace UnityEngine.Playables
{
    public struct Playable
    {
        internal Node node;

        internal double time { get { return node == null ? 0 : node.time; } }

        internal sealed class Node
        {
            internal PlayableBehaviour behaviour;
            internal double time;
        }
    }
}
