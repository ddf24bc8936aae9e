// Stand-in for UnityEngine.Texture, the base of the engine's textures.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
