/*
 * Registers Joystick with Lua as a class based on System.Object, adding no members.
 */
using LuaInterface;

public class JoystickWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Joystick), typeof(System.Object));
		L.EndClass();
	}
}
