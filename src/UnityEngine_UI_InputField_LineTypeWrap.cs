/*
 * Registers the InputField.LineType enum with Lua, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_InputField_LineTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.InputField.LineType));
		L.EndEnum();
	}
}
