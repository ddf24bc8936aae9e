// Stand-in for UnityEngine.UI.Image: holds the sprite it shows; its kinds of fill.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public enum Type
        {
        }

        public enum FillMethod
        {
        }

        public enum OriginHorizontal
        {
        }

        public enum Origin360
        {
        }

        public Sprite sprite { get; set; }

        /// <summary>The stand-in Sprite has no pixel size, so the size stays as it is.</summary>
        public void SetNativeSize()
        {
        }
    }
}
