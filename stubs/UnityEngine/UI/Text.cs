// Stand-in for UnityEngine.UI.Text: holds the string it shows and its font settings. Its preferred
// width is that of its widest line as the font's character info gives it, rich-text tags left out.
using System.Text.RegularExpressions;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        static readonly Regex tags = new Regex("</?(color|b|i|size)(=[^>]*)?>");

        public virtual string text { get; set; }

        public Font font { get; set; }

        public int fontSize { get; set; } = 14;

        public float lineSpacing { get; set; } = 1f;

        public bool supportRichText { get; set; } = true;

        public virtual float preferredWidth
        {
            get
            {
                if (font == null || string.IsNullOrEmpty(text)) return 0f;
                float widest = 0f, width = 0f;
                foreach (char ch in supportRichText ? tags.Replace(text, "") : text)
                {
                    if (ch == '\n') { width = 0f; continue; }
                    CharacterInfo info;
                    font.GetCharacterInfo(ch, out info, fontSize);
                    width += info.advance;
                    if (width > widest) widest = width;
                }
                return widest;
            }
        }
    }
}
