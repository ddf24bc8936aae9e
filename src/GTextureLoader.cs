using UnityEngine;

/// <summary>
/// A binary loader whose result is decoded as an image. texture is null until the load has
/// finished, and when the bytes are not an image.
/// </summary>
public class GTextureLoader : GBinaryLoader
{
    private Texture2D _texture;

    public Texture2D texture
    {
        get
        {
            if (_texture == null && _bytes != null)
            {
                Texture2D tex = new Texture2D(2, 2);
                if (tex.LoadImage(_bytes))
                {
                    _texture = tex;
                }
            }
            return _texture;
        }
    }

    public override object Content { get { return texture; } }
}
