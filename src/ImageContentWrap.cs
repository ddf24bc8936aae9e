/*
 * Registers ImageContent with Lua as an empty class over System.Object.
 */
using LuaInterface;

public class ImageContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ImageContent), typeof(System.Object));
		L.EndClass();
	}
}
