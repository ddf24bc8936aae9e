// Stand-in for UnityEngine.BlendWeights: how many bones move each skinned vertex.
namespace UnityEngine
{
    public enum BlendWeights
    {
    }
}
