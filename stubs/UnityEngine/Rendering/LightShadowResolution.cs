// Stand-in for UnityEngine.Rendering.LightShadowResolution: the resolution of a light's shadow map.
namespace UnityEngine.Rendering
{
    public enum LightShadowResolution
    {
    }
}
