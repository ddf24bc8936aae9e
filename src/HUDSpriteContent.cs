using UnityEngine;

/// <summary>
/// An icon: one sprite of the mesh's atlas at its own size times scale.
/// </summary>
public class HUDSpriteContent : HUDBaseContent
{
    public string spriteName;
    public float scale = 1;

    public override void Reset()
    {
        base.Reset();
        spriteName = null;
        scale = 1;
    }

    internal override void Fill(HUDBaseMesh mesh, Vector2 at, HUDBaseMesh.Batch text, HUDBaseMesh.Batch sprite)
    {
        Sprite s;
        if (spriteName == null || !mesh.allSprite.TryGetValue(spriteName, out s) || s == null)
        {
            return;
        }
        float w = s.rect.width * scale;
        float h = s.rect.height * scale;
        sprite.AddQuad(at.x - w * 0.5f, at.y - h * 0.5f, w, h, mesh.SpriteUV(spriteName), new Color32(255, 255, 255, 255));
    }
}
