/*
 * Registers HybridUITween with Lua, over System.Object, with no members.
 */
using LuaInterface;

public class HybridUITweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HybridUITween), typeof(System.Object));
		L.EndClass();
	}
}
