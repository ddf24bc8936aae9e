// Stand-in for UnityEngine.RectTransformUtility: conversions between screen points and rect
// transforms.
namespace UnityEngine
{
    public class RectTransformUtility
    {
    }
}
