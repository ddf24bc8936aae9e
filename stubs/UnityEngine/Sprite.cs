// Stand-in for UnityEngine.Sprite, a 2D image cut from a texture.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
    }
}
