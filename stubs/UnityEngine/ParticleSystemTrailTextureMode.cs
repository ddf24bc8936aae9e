// Stand-in for UnityEngine.ParticleSystemTrailTextureMode: how a trail's texture is laid along it.
namespace UnityEngine
{
    public enum ParticleSystemTrailTextureMode
    {
    }
}
