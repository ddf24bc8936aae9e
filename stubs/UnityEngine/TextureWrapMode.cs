// Stand-in for UnityEngine.TextureWrapMode: how a texture repeats outside its bounds.
namespace UnityEngine
{
    public enum TextureWrapMode
    {
        Repeat,
        Clamp,
        Mirror,
        MirrorOnce
    }
}
