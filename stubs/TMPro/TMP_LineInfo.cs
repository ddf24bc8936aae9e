// Stand-in for TMPro.TMP_LineInfo (TextMeshPro plug-in): one line of a text.
namespace TMPro
{
    public struct TMP_LineInfo
    {
    }
}
