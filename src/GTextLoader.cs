using System.Text;

/// <summary>
/// A binary loader whose result is read as UTF-8 text.
/// </summary>
public class GTextLoader : GBinaryLoader
{
    /// <summary>
    /// Null until the load has finished.
    /// </summary>
    public string Text { get { return _bytes == null ? null : Encoding.UTF8.GetString(_bytes); } }
}
