// Stand-in for TMPro.TMP_PageInfo (TextMeshPro plug-in): one page of a text.
namespace TMPro
{
    public struct TMP_PageInfo
    {
    }
}
