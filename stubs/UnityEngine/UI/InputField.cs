// Stand-in for UnityEngine.UI.InputField, a text input, with its per-character validator.
namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
