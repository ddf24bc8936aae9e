/*
 * Registers LongClickEventEx with Lua under base UnityEvent<float>, declaring no members between
 * Begin and End.
 */
using LuaInterface;

public class LongClickButton_LongClickEventExWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LongClickButton.LongClickEventEx), typeof(UnityEngine.Events.UnityEvent<float>));
		L.EndClass();
	}
}
