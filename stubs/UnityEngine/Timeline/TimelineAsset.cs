// Stand-in for UnityEngine.Timeline.TimelineAsset: a timeline, its tracks in order. Its playable is
// a TimelinePlayable over all its tracks; it lasts until its last clip ends; each track is an
// output named after the track.
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public class TimelineAsset : PlayableAsset
    {
        readonly List<TrackAsset> tracks = new List<TrackAsset>();

        public T CreateTrack<T>(TrackAsset parent, string name) where T : TrackAsset, new()
        {
            var track = new T { name = name };
            tracks.Add(track);
            return track;
        }

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            return TimelinePlayable.Create(graph, tracks, go, false, false);
        }

        public override IEnumerable<PlayableBinding> outputs
        {
            get
            {
                foreach (var track in tracks) yield return new PlayableBinding { streamName = track.name, sourceObject = track };
            }
        }

        public override double duration
        {
            get
            {
                double end = 0;
                foreach (var track in tracks)
                {
                    foreach (var clip in track.clips) end = System.Math.Max(end, clip.end);
                }
                return end;
            }
        }
    }
}
