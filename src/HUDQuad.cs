/// <summary>
/// An empty class with no members; HUDQuadWrap registers it for Lua.
/// </summary>
public class HUDQuad
{
}
