// Stand-in for Cinemachine.Timeline.CinemachineTrack (Cinemachine plug-in): a timeline track of
// camera shots; its mixer is the track's own (a node that blends nothing here).
using UnityEngine.Timeline;

namespace Cinemachine.Timeline
{
    public class CinemachineTrack : TrackAsset
    {
    }
}
