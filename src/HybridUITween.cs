/// <summary>
/// An empty class; HybridUITweenWrap registers it for Lua without members.
/// </summary>
public class HybridUITween
{
}
