/*
 * Registers AndroidJavaObject with Lua as a plain object subclass, no members.
 */
using LuaInterface;

public class UnityEngine_AndroidJavaObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AndroidJavaObject), typeof(System.Object));
		L.EndClass();
	}
}
