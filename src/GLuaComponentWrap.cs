/*
 * Registers GLuaComponent with the Lua state as a memberless System.Object subclass.
 */
using LuaInterface;

public class GLuaComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GLuaComponent), typeof(System.Object));
		L.EndClass();
	}
}
