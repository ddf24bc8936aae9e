// Stand-in for UnityEngine.Playables.PlayableBinding: one output of a PlayableAsset, by name, with
// the object (a timeline track) it comes from.
namespace UnityEngine.Playables
{
    public struct PlayableBinding
    {
        public string streamName { get; set; }
        public Object sourceObject { get; set; }
    }
}
