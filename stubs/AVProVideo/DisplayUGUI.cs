// Stand-in for RenderHeads.Media.AVProVideo.DisplayUGUI (AVPro Video plug-in): a UI graphic showing
// a MediaPlayer's video (a renderer: plain).
using UnityEngine.UI;

namespace RenderHeads.Media.AVProVideo
{
    public class DisplayUGUI : MaskableGraphic
    {
    }
}
