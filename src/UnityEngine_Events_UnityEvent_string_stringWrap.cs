/*
 * Registers UnityEvent<string, string> with Lua as UnityEvent_string_string under UnityEventBase,
 * binding no members.
 */
using LuaInterface;

public class UnityEngine_Events_UnityEvent_string_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<string, string>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_string_string");
		L.EndClass();
	}
}
