// Stand-in for RenderHeads.Media.AVProVideo.MediaPlayer (AVPro Video plug-in; a renderer: plain), with its
// extracted-frame callback.
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayer : MonoBehaviour
    {
        public delegate void ProcessExtractedFrame(Texture2D extractedFrame);
    }
}
