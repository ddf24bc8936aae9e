// Stand-in for UnityEngine.TextAnchor: where text is anchored in its rectangle.
namespace UnityEngine
{
    public enum TextAnchor
    {
    }
}
