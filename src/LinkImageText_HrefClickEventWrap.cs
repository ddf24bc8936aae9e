/*
 * Registers the nested HrefClickEvent with Lua, with UnityEvent<string> as its base, adding
 * nothing.
 */
using LuaInterface;

public class LinkImageText_HrefClickEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LinkImageText.HrefClickEvent), typeof(UnityEngine.Events.UnityEvent<string>));
		L.EndClass();
	}
}
