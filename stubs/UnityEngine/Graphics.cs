// Stand-in for UnityEngine.Graphics (a renderer: plain): nothing is drawn; each Blit is noted in
// UnityStandIn.Blits with what it was handed.
namespace UnityEngine
{
    public sealed class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest)
        {
            UnityStandIn.Blits.done.Add((source, dest, null, -1));
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
            UnityStandIn.Blits.done.Add((source, dest, mat, pass));
        }
    }
}
