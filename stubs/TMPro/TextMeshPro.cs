// Stand-in for TMPro.TextMeshPro (TextMeshPro): a text drawn in the 3D scene.
namespace TMPro
{
    public class TextMeshPro : TMP_Text
    {
    }
}
