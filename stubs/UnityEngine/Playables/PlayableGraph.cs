// Stand-in for UnityEngine.Playables.PlayableGraph: the nodes made in one graph, kept so the
// director can send OnGraphStart to their behaviours. default(PlayableGraph) keeps none.
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    public struct PlayableGraph
    {
        internal List<Playable.Node> nodes;

        internal Playable Add(PlayableBehaviour behaviour)
        {
            var node = new Playable.Node { behaviour = behaviour };
            if (nodes != null) nodes.Add(node);
            return new Playable { node = node };
        }
    }
}
