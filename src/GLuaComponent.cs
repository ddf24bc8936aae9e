/// <summary>
/// An empty class, registered with Lua by GLuaComponentWrap without members.
/// </summary>
public class GLuaComponent
{
}
