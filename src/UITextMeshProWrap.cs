/*
 * Registers UITextMeshPro with Lua as a plain object subclass, no members.
 */
using LuaInterface;

public class UITextMeshProWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UITextMeshPro), typeof(System.Object));
		L.EndClass();
	}
}
