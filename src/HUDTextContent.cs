using UnityEngine;

/// <summary>
/// A line of text (a name or a title) in the mesh's font, in one of the mesh's colours.
/// </summary>
public class HUDTextContent : HUDBaseContent
{
    public string text = string.Empty;
    public int fontSize = 20;
    // Index into the mesh's color32.
    public int colorIndex = 0;

    public override void Reset()
    {
        base.Reset();
        text = string.Empty;
        colorIndex = 0;
    }

    internal override void Fill(HUDBaseMesh mesh, Vector2 at, HUDBaseMesh.Batch text, HUDBaseMesh.Batch sprite)
    {
        if (mesh.font == null || string.IsNullOrEmpty(this.text))
        {
            return;
        }
        CharacterInfo info;
        float width = 0;
        foreach (char ch in this.text)
        {
            mesh.font.GetCharacterInfo(ch, out info, fontSize);
            width += info.advance;
        }
        Color32 color = mesh.Color(colorIndex);
        float x = at.x - width * 0.5f;
        foreach (char ch in this.text)
        {
            mesh.font.GetCharacterInfo(ch, out info, fontSize);
            Rect uv = new Rect(info.uvBottomLeft.x, info.uvBottomLeft.y, info.uvTopRight.x - info.uvBottomLeft.x, info.uvTopRight.y - info.uvBottomLeft.y);
            text.AddQuad(x, at.y - info.glyphHeight * 0.5f, info.advance, info.glyphHeight, uv, color);
            x += info.advance;
        }
    }
}
