// Stand-in for UnityEngine.LightType: the kind of a light.
namespace UnityEngine
{
    public enum LightType
    {
    }
}
