// Stand-in for TMPro.TMP_WordInfo (TextMeshPro plug-in): one word of a text.
namespace TMPro
{
    public struct TMP_WordInfo
    {
    }
}
