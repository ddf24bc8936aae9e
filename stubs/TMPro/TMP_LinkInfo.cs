// Stand-in for TMPro.TMP_LinkInfo (TextMeshPro plug-in): one link of a text.
namespace TMPro
{
    public struct TMP_LinkInfo
    {
    }
}
