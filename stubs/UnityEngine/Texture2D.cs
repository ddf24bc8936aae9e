// Stand-in for UnityEngine.Texture2D, a 2D texture.
namespace UnityEngine
{
    public sealed class Texture2D : Texture
    {
    }
}
