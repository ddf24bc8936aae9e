// Stand-in for UnityEngine.Timeline.PlayableTrack: a track of script clips.
namespace UnityEngine.Timeline
{
    public class PlayableTrack : TrackAsset
    {
    }
}
