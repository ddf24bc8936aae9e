// Stand-in for UnityEngine.CharacterInfo: a glyph's size and where it sits in the font texture.
namespace UnityEngine
{
    public struct CharacterInfo
    {
        public int index;
        public int size;
        public int advance { get; set; }
        public int glyphHeight { get; set; }
        public Vector2 uvBottomLeft { get; set; }
        public Vector2 uvTopRight { get; set; }
    }
}
