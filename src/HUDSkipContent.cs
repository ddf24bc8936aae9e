/*
 * Draws a short-lived string of per-character sprites. Fill derives a progress t from Time.time,
 * startTime and duration, and draws only while t is in [0, 1). It measures the whole string from
 * the atlas sprite sizes, then lays quads left to right, centred on the anchor, into the sprite
 * batch.
 */
using UnityEngine;

/// <summary>
/// A damage number: each character drawn with the sprite named spritePrefix + character, rising
/// by rise pixels and fading out over duration seconds from startTime; not drawn afterwards.
/// </summary>
public class HUDSkipContent : HUDBaseContent
{
    public string text = string.Empty;
    public string spritePrefix = "skip_";
    public float startTime;
    public float duration = 1;
    public float rise = 60;

    public override void Reset()
    {
        base.Reset();
        text = string.Empty;
        startTime = 0;
    }

    internal override void Fill(HUDBaseMesh mesh, Vector2 at, HUDBaseMesh.Batch text, HUDBaseMesh.Batch sprite)
    {
        // A duration of 0 or less sets t to 1, which the check below treats as expired.
        float t = duration > 0 ? (Time.time - startTime) / duration : 1;
        if (t < 0 || t >= 1 || string.IsNullOrEmpty(this.text))
        {
            return;
        }
        float width = 0;
        foreach (char ch in this.text)
        {
            width += Size(mesh, ch).x;
        }
        // Alpha falls linearly with t: at t = 0.5, 255 * 0.5 = 127.5, which the cast turns into
        // 127.
        Color32 color = new Color32(255, 255, 255, (byte)(255 * (1 - t)));
        float x = at.x - width * 0.5f;
        float y = at.y + rise * t;
        foreach (char ch in this.text)
        {
            Vector2 size = Size(mesh, ch);
            sprite.AddQuad(x, y - size.y * 0.5f, size.x, size.y, mesh.SpriteUV(spritePrefix + ch), color);
            x += size.x;
        }
    }

    private Vector2 Size(HUDBaseMesh mesh, char ch)
    {
        Sprite s;
        // A character with no sprite, or with a null entry, measures 0 by 0, so it takes no room
        // in the width or the layout.
        return mesh.allSprite.TryGetValue(spritePrefix + ch, out s) && s != null ? new Vector2(s.rect.width, s.rect.height) : new Vector2(0, 0);
    }
}
