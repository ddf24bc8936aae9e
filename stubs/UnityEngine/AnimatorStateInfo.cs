// Stand-in for UnityEngine.AnimatorStateInfo: an Animator layer's current state.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
    }
}
