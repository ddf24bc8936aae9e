/// <summary>
/// An empty class with no members; HUDBloodQuadWrap registers it for Lua.
/// </summary>
public class HUDBloodQuad
{
}
