/// <summary>
/// An empty class; ImageContentWrap exposes it to Lua without members.
/// </summary>
public class ImageContent
{
}
