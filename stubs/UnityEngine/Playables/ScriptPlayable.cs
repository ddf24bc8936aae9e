// Stand-in for UnityEngine.Playables.ScriptPlayable<T>: a graph node that runs a PlayableBehaviour.
namespace UnityEngine.Playables
{
    public struct ScriptPlayable<T> where T : PlayableBehaviour, new()
    {
        Playable playable;

        /// <summary>The node runs a copy of template (a new T when it is null), so values for the
        /// running behaviour are set through GetBehaviour. The stand-in keeps no inputs.</summary>
        public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount)
        {
            T behaviour = template == null ? new T() : (T)template.Clone();
            return new ScriptPlayable<T> { playable = graph.Add(behaviour) };
        }

        public T GetBehaviour()
        {
            return playable.node == null ? null : (T)playable.node.behaviour;
        }

        public static implicit operator Playable(ScriptPlayable<T> playable)
        {
            return playable.playable;
        }
    }
}
