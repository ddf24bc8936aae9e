/*
 * Registers LuaInterface.Debugger with a Lua state, adding no functions or fields.
 */
using LuaInterface;

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.Debugger), typeof(System.Object));
		L.EndClass();
	}
}
