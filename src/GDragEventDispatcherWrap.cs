/*
 * Registers GDragEventDispatcher with the Lua state under MonoBehaviour, adding no members.
 */
using LuaInterface;

public class GDragEventDispatcherWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GDragEventDispatcher), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
