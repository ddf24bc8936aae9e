// Stand-in for TMPro.TMP_CharacterInfo (TextMeshPro plug-in): the layout of one character of a text.
namespace TMPro
{
    public struct TMP_CharacterInfo
    {
    }
}
