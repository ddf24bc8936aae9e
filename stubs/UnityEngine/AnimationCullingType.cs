// Stand-in for UnityEngine.AnimationCullingType: when a legacy Animation stops animating out of
// view.
namespace UnityEngine
{
    public enum AnimationCullingType
    {
    }
}
