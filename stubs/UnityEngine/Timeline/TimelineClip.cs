// Stand-in for UnityEngine.Timeline.TimelineClip: a clip on a track, its place in time (seconds)
// and the PlayableAsset that makes its playable.
namespace UnityEngine.Timeline
{
    public class TimelineClip
    {
        public Object asset { get; set; }
        public double start { get; set; }
        public double duration { get; set; }

        public double end
        {
            get { return start + duration; }
        }
    }
}
