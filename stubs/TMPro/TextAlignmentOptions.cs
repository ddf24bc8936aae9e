// Stand-in for TMPro.TextAlignmentOptions (TextMeshPro): the alignment of a text.
namespace TMPro
{
    public enum TextAlignmentOptions
    {
    }
}
