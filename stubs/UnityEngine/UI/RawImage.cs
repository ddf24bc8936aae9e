// Stand-in for UnityEngine.UI.RawImage, a Graphic showing a texture: holds the texture and the
// part of it shown (uvRect, in 0..1 of the texture).
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }

        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
    }
}
