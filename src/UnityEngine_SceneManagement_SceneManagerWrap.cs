/*
 * Registers SceneManager with Lua under System.Object, binding no members of its own.
 */
using LuaInterface;

public class UnityEngine_SceneManagement_SceneManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SceneManagement.SceneManager), typeof(System.Object));
		L.EndClass();
	}
}
