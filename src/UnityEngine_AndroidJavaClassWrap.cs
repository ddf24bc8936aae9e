/*
 * Registers AndroidJavaClass with Lua under its base type AndroidJavaObject, no members.
 */
using LuaInterface;

public class UnityEngine_AndroidJavaClassWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AndroidJavaClass), typeof(UnityEngine.AndroidJavaObject));
		L.EndClass();
	}
}
