// Stand-in for UnityEngine.Font, a font asset, with its texture-rebuilt callback. The stand-in's
// glyphs: a character below U+0100 is half the font size wide, any other (CJK) the full size, every
// one the size high; the glyphs sit in a row of cells in the font texture.
namespace UnityEngine
{
    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();

        public Font()
        {
        }

        public Font(string name)
        {
            this.name = name;
        }

        public Material material { get; set; }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
        {
            int cell = ch % 256;
            info = new CharacterInfo
            {
                index = ch,
                size = size,
                advance = ch < 0x100 ? size / 2 : size,
                glyphHeight = size,
                uvBottomLeft = new Vector2(cell / 256f, 0f),
                uvTopRight = new Vector2((cell + 1) / 256f, 1f),
            };
            return true;
        }
    }
}
