/*
 * Registers LongClickButton with Lua, using UnityEngine.UI.Button as its Lua base class.
 */
using LuaInterface;

public class LongClickButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LongClickButton), typeof(UnityEngine.UI.Button));
		L.EndClass();
	}
}
