// Stand-in for UnityEngine.ParticleSystemRenderer, the renderer of a ParticleSystem (plain).
namespace UnityEngine
{
    public sealed class ParticleSystemRenderer : Renderer
    {
    }
}
