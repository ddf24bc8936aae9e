// Stand-in for UnityEngine.Texture, the base of the engine's textures: a holder of its size.
namespace UnityEngine
{
    public class Texture : Object
    {
        internal int _width;
        internal int _height;

        public int width { get { return _width; } }
        public int height { get { return _height; } }
    }
}
