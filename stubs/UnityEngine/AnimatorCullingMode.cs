// Stand-in for UnityEngine.AnimatorCullingMode: when an Animator stops animating out of view.
namespace UnityEngine
{
    public enum AnimatorCullingMode
    {
    }
}
