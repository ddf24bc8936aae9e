/*
 * Registers the ThreadPriority enum with Lua without binding any named values.
 */
using LuaInterface;

public class UnityEngine_ThreadPriorityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ThreadPriority));
		L.EndEnum();
	}
}
