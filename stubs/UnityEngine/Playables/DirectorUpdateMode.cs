// Stand-in for UnityEngine.Playables.DirectorUpdateMode: which clock drives a PlayableDirector.
namespace UnityEngine.Playables
{
    public enum DirectorUpdateMode
    {
    }
}
