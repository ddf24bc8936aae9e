// Stand-in for UnityEngine.Timeline.TimelinePlayable: the behaviour that plays a timeline's clips.
// Compile makes each clip's playable in the graph; PrepareFrame, at the timeline playable's time,
// sends OnBehaviourPlay to a clip's behaviour when the time enters [start, end) and
// OnBehaviourPause when it leaves; ProcessFrame sends ProcessFrame to the clips inside. The
// rebalancing and output flags concern the engine's interval tree and outputs, which the stand-in
// does not have.
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public class TimelinePlayable : PlayableBehaviour
    {
        readonly List<RuntimeClip> clips = new List<RuntimeClip>();

        sealed class RuntimeClip
        {
            internal TimelineClip clip;
            internal Playable playable;
            internal bool playing;

            internal PlayableBehaviour behaviour
            {
                get { return playable.node == null ? null : playable.node.behaviour; }
            }
        }

        public static ScriptPlayable<TimelinePlayable> Create(PlayableGraph graph, IEnumerable<TrackAsset> tracks, GameObject go, bool autoRebalance, bool createOutputs)
        {
            var playable = ScriptPlayable<TimelinePlayable>.Create(graph, null, 0);
            playable.GetBehaviour().Compile(graph, playable, tracks, go, autoRebalance, createOutputs);
            return playable;
        }

        public void Compile(PlayableGraph graph, Playable timelinePlayable, IEnumerable<TrackAsset> tracks, GameObject go, bool autoRebalance, bool createOutputs)
        {
            foreach (var track in tracks)
            {
                foreach (var clip in track.clips)
                {
                    clips.Add(new RuntimeClip { clip = clip, playable = ((PlayableAsset)clip.asset).CreatePlayable(graph, go) });
                }
            }
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            double time = playable.time;
            foreach (var c in clips)
            {
                bool inside = time >= c.clip.start && time < c.clip.end;
                if (c.playable.node != null) c.playable.node.time = time - c.clip.start;
                if (inside == c.playing) continue;
                c.playing = inside;
                if (c.behaviour == null) continue;
                if (inside) c.behaviour.OnBehaviourPlay(c.playable, info);
                else c.behaviour.OnBehaviourPause(c.playable, info);
            }
        }

        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            foreach (var c in clips)
            {
                if (c.playing && c.behaviour != null) c.behaviour.ProcessFrame(c.playable, info, playerData);
            }
        }

        internal void PauseClips()
        {
            foreach (var c in clips)
            {
                if (!c.playing) continue;
                c.playing = false;
                if (c.behaviour != null) c.behaviour.OnBehaviourPause(c.playable, default(FrameData));
            }
        }
    }
}
