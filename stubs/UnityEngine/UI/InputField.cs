// Stand-in for UnityEngine.UI.InputField, a text input, with its per-character validator, its
// settings and its text events.
namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public enum CharacterValidation
        {
        }

        public enum ContentType
        {
        }

        public enum LineType
        {
        }

        public class OnChangeEvent : Events.UnityEvent<string>
        {
        }

        public class SubmitEvent : Events.UnityEvent<string>
        {
        }
    }
}
