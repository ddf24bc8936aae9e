// Stand-in for UnityEngine.PlayMode: which legacy animations stop when one plays.
namespace UnityEngine
{
    public enum PlayMode
    {
    }
}
