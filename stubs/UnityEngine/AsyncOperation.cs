// Stand-in for UnityEngine.AsyncOperation, an engine operation that finishes over frames. Here an
// operation made during frame N is done from frame N+1 on (Time.frameCount, which the frame step
// advances), so async loads always finish on a later frame; a web request is done when its
// transfer is.
namespace UnityEngine
{
    public class AsyncOperation
    {
        readonly int startFrame = Time.frameCount;

        public virtual bool isDone { get { return Time.frameCount > startFrame; } }

        public virtual float progress { get { return isDone ? 1f : 0f; } }
    }
}
