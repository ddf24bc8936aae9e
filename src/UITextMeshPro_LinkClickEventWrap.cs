/*
 * Registers the nested LinkClickEvent with Lua, using UnityEvent<string> as its base type.
 */
using LuaInterface;

public class UITextMeshPro_LinkClickEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UITextMeshPro.LinkClickEvent), typeof(UnityEngine.Events.UnityEvent<string>));
		L.EndClass();
	}
}
