/*
 * Timeline track type whose clips are UIShowPlayableAsset.
 */
using UnityEngine;
using UnityEngine.Timeline;

[TrackClipType(typeof(UIShowPlayableAsset))]
public class UIShowPlayableTrack : PlayableTrack
{
        
}
