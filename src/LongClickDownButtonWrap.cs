/*
 * Registers LongClickDownButton with Lua, with UnityEngine.UI.Button as its declared base.
 */
using LuaInterface;

public class LongClickDownButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LongClickDownButton), typeof(UnityEngine.UI.Button));
		L.EndClass();
	}
}
