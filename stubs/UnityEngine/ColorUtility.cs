// Stand-in for UnityEngine.ColorUtility: conversions between colours and HTML strings.
namespace UnityEngine
{
    public class ColorUtility
    {
    }
}
