// Stand-in for UnityEngine.Video.VideoRenderMode: where a VideoPlayer draws its frames.
namespace UnityEngine.Video
{
    public enum VideoRenderMode
    {
    }
}
