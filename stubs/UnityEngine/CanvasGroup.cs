// Stand-in for UnityEngine.CanvasGroup: the shared alpha and input settings of a UI subtree.
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
    }
}
