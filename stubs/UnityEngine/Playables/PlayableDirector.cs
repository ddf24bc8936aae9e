// Stand-in for UnityEngine.Playables.PlayableDirector: plays its playableAsset (a Timeline.TimelineAsset)
// on the frame step. Play builds the graph from the asset the first time and sends OnGraphStart to
// every behaviour in it; each Update while playing advances time by Time.deltaTime and evaluates
// the graph (a timeline's clips get OnBehaviourPlay when time enters them, ProcessFrame while it
// is inside, OnBehaviourPause when it leaves). Past the asset's duration the director stops. Pause
// pauses the playing clips and keeps the graph, so the next Play starts the same graph again; Stop
// pauses them, drops the graph and puts time back to 0.
// A MonoBehaviour here (a Behaviour in the engine) so that the frame step sends it Update.
using System.Collections.Generic;
using UnityEngine.Timeline;

namespace UnityEngine.Playables
{
    public class PlayableDirector : MonoBehaviour
    {
        PlayableGraph graph;
        Playable root;
        bool playing;

        public PlayableAsset playableAsset { get; set; }
        public double time { get; set; }

        public void Play()
        {
            if (root.node == null)
            {
                if (playableAsset == null) return;
                graph = new PlayableGraph { nodes = new List<Playable.Node>() };
                root = playableAsset.CreatePlayable(graph, gameObject);
            }
            playing = true;
            foreach (var node in graph.nodes.ToArray())
            {
                if (node.behaviour != null) node.behaviour.OnGraphStart(new Playable { node = node });
            }
        }

        public void Pause()
        {
            playing = false;
            if (root.node != null && root.node.behaviour is TimelinePlayable timeline) timeline.PauseClips();
        }

        public void Stop()
        {
            Pause();
            root = default(Playable);
            graph = default(PlayableGraph);
            time = 0;
        }

        void Update()
        {
            if (!playing) return;
            time += Time.deltaTime;
            if (root.node != null)
            {
                root.node.time = time;
                if (root.node.behaviour != null)
                {
                    root.node.behaviour.PrepareFrame(root, default(FrameData));
                    root.node.behaviour.ProcessFrame(root, default(FrameData), null);
                }
            }
            if (time >= playableAsset.duration) Stop();
        }
    }
}
