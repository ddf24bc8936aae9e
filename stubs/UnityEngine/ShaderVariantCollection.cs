// Stand-in for UnityEngine.ShaderVariantCollection, a list of shader variants to warm up: plain.
namespace UnityEngine
{
    public sealed class ShaderVariantCollection : Object
    {
    }
}
