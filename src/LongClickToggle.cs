/// <summary>
/// Empty class without members; its Lua wrapper registers only the type itself.
/// </summary>
public class LongClickToggle
{
}
