// Stand-in for UnityEngine.ParticleSystemTrailMode: how a particle system makes trails.
namespace UnityEngine
{
    public enum ParticleSystemTrailMode
    {
    }
}
