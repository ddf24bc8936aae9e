using UnityEngine;

/// <summary>
/// A blood bar: the background sprite at full width and the fill sprite over its left part, value
/// (0..1) of the width.
/// </summary>
public class HUDBloodContent : HUDBaseContent
{
    public float value = 1;
    public float width = 80;
    public float height = 8;
    public string bgSprite = "blood_bg";
    public string fgSprite = "blood_fg";

    public override void Reset()
    {
        base.Reset();
        value = 1;
    }

    internal override void Fill(HUDBaseMesh mesh, Vector2 at, HUDBaseMesh.Batch text, HUDBaseMesh.Batch sprite)
    {
        float left = at.x - width * 0.5f;
        float bottom = at.y - height * 0.5f;
        Color32 white = new Color32(255, 255, 255, 255);
        sprite.AddQuad(left, bottom, width, height, mesh.SpriteUV(bgSprite), white);
        float fill = width * Mathf.Clamp01(value);
        if (fill > 0)
        {
            sprite.AddQuad(left, bottom, fill, height, mesh.SpriteUV(fgSprite), white);
        }
    }
}
