/*
 * Registers the Application class with Lua as a plain object, no members.
 */
using LuaInterface;

public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Application), typeof(System.Object));
		L.EndClass();
	}
}
