/*
 * Timeline track type whose clips are UIMovPfxPlayableAsset.
 */
using UnityEngine;
using UnityEngine.Timeline;

[TrackClipType(typeof(UIMovPfxPlayableAsset))]
public class UIMovPfxPlayableTrack : PlayableTrack 
{
        
}
