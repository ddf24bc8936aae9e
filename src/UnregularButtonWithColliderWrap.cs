/*
 * Registers UnregularButtonWithCollider with Lua under Button, with no members of its own.
 */
using LuaInterface;

public class UnregularButtonWithColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnregularButtonWithCollider), typeof(UnityEngine.UI.Button));
		L.EndClass();
	}
}
