/*
 * Registers LinkImageText with Lua as a System.Object-based class, with no members added.
 */
using LuaInterface;

public class LinkImageTextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LinkImageText), typeof(System.Object));
		L.EndClass();
	}
}
