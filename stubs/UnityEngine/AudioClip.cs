// Stand-in for UnityEngine.AudioClip, an audio asset, with the callbacks of a streamed clip.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
}
