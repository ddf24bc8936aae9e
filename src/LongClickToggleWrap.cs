/*
 * Registers LongClickToggle with Lua as a System.Object-based class with no members.
 */
using LuaInterface;

public class LongClickToggleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LongClickToggle), typeof(System.Object));
		L.EndClass();
	}
}
