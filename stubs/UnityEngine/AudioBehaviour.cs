// Stand-in for UnityEngine.AudioBehaviour: the base of the audio components.
namespace UnityEngine
{
    public class AudioBehaviour : Behaviour
    {
    }
}
