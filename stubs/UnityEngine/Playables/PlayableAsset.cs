// Stand-in for UnityEngine.Playables.PlayableAsset: an asset that makes a playable in a graph,
// with the outputs it binds and its length.
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    public abstract class PlayableAsset : ScriptableObject
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);

        public virtual IEnumerable<PlayableBinding> outputs
        {
            get { yield break; }
        }

        public virtual double duration
        {
            get { return double.PositiveInfinity; }
        }
    }
}
