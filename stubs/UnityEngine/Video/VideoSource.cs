// Stand-in for UnityEngine.Video.VideoSource: where a VideoPlayer takes its video from.
namespace UnityEngine.Video
{
    public enum VideoSource
    {
    }
}
