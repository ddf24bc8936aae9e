using UnityEngine;

/// <summary>
/// The sprites cut from one atlas texture, in the order the atlas lists them (the frames of an
/// animated sprite).
/// </summary>
public class AtlasInfo
{
    public string name;
    private Sprite[] _sprites;

    public AtlasInfo(string name, Sprite[] sprites)
    {
        this.name = name;
        _sprites = sprites;
    }

    public Sprite[] GetSprites()
    {
        return _sprites;
    }
}
