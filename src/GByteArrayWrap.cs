/*
 * Registers GByteArray with the Lua state as a memberless class based on System.Object.
 */
using LuaInterface;

public class GByteArrayWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GByteArray), typeof(System.Object));
		L.EndClass();
	}
}
