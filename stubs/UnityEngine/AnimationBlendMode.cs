// Stand-in for UnityEngine.AnimationBlendMode: how a legacy animation blends with others.
namespace UnityEngine
{
    public enum AnimationBlendMode
    {
    }
}
