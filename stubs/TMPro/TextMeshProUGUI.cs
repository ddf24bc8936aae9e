// Stand-in for TMPro.TextMeshProUGUI (TextMeshPro): a text drawn on a UI canvas.
namespace TMPro
{
    public class TextMeshProUGUI : TMP_Text
    {
    }
}
