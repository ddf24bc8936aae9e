using UnityEngine;

/// <summary>
/// One item of a HUD mesh (a blood bar, a name, an icon or a damage number) following a point of
/// the scene. Items come from the mesh's pools and go back there when released.
/// </summary>
public abstract class HUDBaseContent
{
    // The point of the scene the item follows.
    public Vector3 position = Vector3.zero;
    // Pixels from that point on the screen.
    public Vector2 offset = new Vector2(0, 0);
    // Distance in front of the scene camera, worked out when the list is sorted.
    public float depth;

    /// <summary>
    /// Back to the state of a new item, before it returns to the pool.
    /// </summary>
    public virtual void Reset()
    {
        position = Vector3.zero;
        offset = new Vector2(0, 0);
        depth = 0;
    }

    /// <summary>
    /// Adds the item's quads, centred on at (HUD pixels), to the text or the sprite batch.
    /// </summary>
    internal abstract void Fill(HUDBaseMesh mesh, Vector2 at, HUDBaseMesh.Batch text, HUDBaseMesh.Batch sprite);
}
