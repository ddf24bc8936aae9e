// Stand-in for UnityEngine.AnimationEvent: an event a clip raises at a time.
namespace UnityEngine
{
    public class AnimationEvent
    {
    }
}
