/*
 * Exposes LoadSceneMode to Lua as an enum with two read-only fields, Single and Additive. Each
 * field's getter pushes its constant and returns 1, with no setter bound.
 */
using System;
using LuaInterface;

public class UnityEngine_SceneManagement_LoadSceneModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.SceneManagement.LoadSceneMode));
		// Both names get a null setter, so Lua reads these values but has no setter bound to
		// assign them.
		L.RegVar("Single", new LuaCSFunction(get_Single), null);
		L.RegVar("Additive", new LuaCSFunction(get_Additive), null);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Single(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SceneManagement.LoadSceneMode.Single);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Additive(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SceneManagement.LoadSceneMode.Additive);
		return 1;
	}
}
