// Stand-in for UnityEngine.Font, a font asset, with its texture-rebuilt callback.
namespace UnityEngine
{
    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
    }
}
