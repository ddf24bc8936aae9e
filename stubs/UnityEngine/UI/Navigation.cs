// Stand-in for UnityEngine.UI.Navigation: how keyboard and pad navigation moves between
// selectables.
namespace UnityEngine.UI
{
    public struct Navigation
    {
        public enum Mode
        {
        }
    }
}
