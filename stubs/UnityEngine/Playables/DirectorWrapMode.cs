// Stand-in for UnityEngine.Playables.DirectorWrapMode: what a PlayableDirector does at the end of
// its timeline.
namespace UnityEngine.Playables
{
    public enum DirectorWrapMode
    {
    }
}
