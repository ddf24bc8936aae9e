// Stand-in for UnityEngine.Playables.PlayableBehaviour: the script a playable runs, with the
// callbacks the graph sends it (see PlayableDirector and Timeline.TimelinePlayable for when).
namespace UnityEngine.Playables
{
    public abstract class PlayableBehaviour
    {
        public virtual void OnGraphStart(Playable playable)
        {
        }

        public virtual void OnBehaviourPlay(Playable playable, FrameData info)
        {
        }

        public virtual void OnBehaviourPause(Playable playable, FrameData info)
        {
        }

        public virtual void PrepareFrame(Playable playable, FrameData info)
        {
        }

        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
        }

        internal PlayableBehaviour Clone()
        {
            return (PlayableBehaviour)MemberwiseClone();
        }
    }
}
