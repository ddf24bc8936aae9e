/*
 * Registers AndroidJNI with Lua as a plain object subclass, no members bound.
 */
using LuaInterface;

public class UnityEngine_AndroidJNIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AndroidJNI), typeof(System.Object));
		L.EndClass();
	}
}
