/*
 * Registers the Selectable.Transition enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_Selectable_TransitionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Selectable.Transition));
		L.EndEnum();
	}
}
