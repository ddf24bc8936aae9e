/*
 * Registers the ScrollRect.MovementType enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_ScrollRect_MovementTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.ScrollRect.MovementType));
		L.EndEnum();
	}
}
