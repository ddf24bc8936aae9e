/*
 * Registers UICustomTextGradient with Lua as a plain object subclass, no members.
 */
using LuaInterface;

public class UICustomTextGradientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UICustomTextGradient), typeof(System.Object));
		L.EndClass();
	}
}
