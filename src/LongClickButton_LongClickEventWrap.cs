/*
 * Registers the argument-less LongClickEvent with Lua, with UnityEvent as its base.
 */
using LuaInterface;

public class LongClickButton_LongClickEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LongClickButton.LongClickEvent), typeof(UnityEngine.Events.UnityEvent));
		L.EndClass();
	}
}
