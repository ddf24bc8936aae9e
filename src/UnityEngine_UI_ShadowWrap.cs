/*
 * Registers Shadow with Lua under BaseMeshEffect, with no members of its own.
 */
using LuaInterface;

public class UnityEngine_UI_ShadowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Shadow), typeof(UnityEngine.UI.BaseMeshEffect));
		L.EndClass();
	}
}
