// Stand-in for UnityEngine.AudioSource: a component that plays an audio clip.
namespace UnityEngine
{
    public class AudioSource : AudioBehaviour
    {
    }
}
