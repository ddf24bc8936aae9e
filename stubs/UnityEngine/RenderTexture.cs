// Stand-in for UnityEngine.RenderTexture (a render target: plain), with the engine's pool of
// temporary render textures: GetTemporary hands back a released one of the same size, depth and
// format before it makes a new one.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        static readonly List<RenderTexture> released = new List<RenderTexture>();

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            _width = width;
            _height = height;
            this.depth = depth;
            this.format = format;
            this.readWrite = readWrite;
        }

        public int depth { get; private set; }

        public RenderTextureFormat format { get; private set; }

        public RenderTextureReadWrite readWrite { get; private set; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            foreach (var rt in released)
            {
                if (rt.width == width && rt.height == height && rt.depth == depthBuffer && rt.format == format && rt.readWrite == readWrite)
                {
                    released.Remove(rt);
                    return rt;
                }
            }
            return new RenderTexture(width, height, depthBuffer, format, readWrite);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp != null && !released.Contains(temp)) released.Add(temp);
        }

        public void Release()
        {
        }
    }
}
