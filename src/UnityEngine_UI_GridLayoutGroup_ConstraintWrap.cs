/*
 * Registers the GridLayoutGroup.Constraint enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_GridLayoutGroup_ConstraintWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.GridLayoutGroup.Constraint));
		L.EndEnum();
	}
}
