/*
 * Registers the TextAlignmentOptions enum with Lua, with no values listed here.
 */
using LuaInterface;

public class TMPro_TextAlignmentOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TMPro.TextAlignmentOptions));
		L.EndEnum();
	}
}
