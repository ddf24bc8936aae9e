// Stand-in for UnityEngine.UI.RawImage, a Graphic showing a texture.
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
    }
}
