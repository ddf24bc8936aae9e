// Stand-in for UnityEngine.UI.Image: holds the sprite it shows.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }

        /// <summary>The stand-in Sprite has no pixel size, so the size stays as it is.</summary>
        public void SetNativeSize()
        {
        }
    }
}
