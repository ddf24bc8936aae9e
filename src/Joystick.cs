/// <summary>
/// Empty class with no fields or methods; its Lua wrapper registers just the type.
/// </summary>
public class Joystick
{
}
