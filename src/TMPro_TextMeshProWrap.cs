/*
 * Registers TextMeshPro in Lua as a TMP_Text subclass, adding no members.
 */
using LuaInterface;

public class TMPro_TextMeshProWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TextMeshPro), typeof(TMPro.TMP_Text));
		L.EndClass();
	}
}
