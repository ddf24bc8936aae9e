/*
 * Registers InputField.CharacterValidation with Lua as an enum, adding none of its values.
 */
using LuaInterface;

public class UnityEngine_UI_InputField_CharacterValidationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.InputField.CharacterValidation));
		L.EndEnum();
	}
}
