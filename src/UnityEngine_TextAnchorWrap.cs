/*
 * Registers the TextAnchor enum with Lua without binding any named values.
 */
using LuaInterface;

public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextAnchor));
		L.EndEnum();
	}
}
