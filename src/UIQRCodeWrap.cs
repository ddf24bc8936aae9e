/*
 * Registers UIQRCode with Lua as a plain object subclass, no members.
 */
using LuaInterface;

public class UIQRCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIQRCode), typeof(System.Object));
		L.EndClass();
	}
}
