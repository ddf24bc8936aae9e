/*
 * Exposes TextureWrapMode to Lua as an enum with four read-only fields: Repeat, Clamp, Mirror and
 * MirrorOnce. Register pairs each name with a getter and a null setter. Each getter pushes its
 * constant and returns 1, the number of values it leaves for Lua.
 */
using System;
using LuaInterface;

public class UnityEngine_TextureWrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextureWrapMode));
		// A null setter leaves each name readable but with no setter bound, so Lua code cannot
		// assign a different mode to it.
		L.RegVar("Repeat", new LuaCSFunction(get_Repeat), null);
		L.RegVar("Clamp", new LuaCSFunction(get_Clamp), null);
		L.RegVar("Mirror", new LuaCSFunction(get_Mirror), null);
		L.RegVar("MirrorOnce", new LuaCSFunction(get_MirrorOnce), null);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Repeat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureWrapMode.Repeat);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Clamp(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureWrapMode.Clamp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Mirror(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureWrapMode.Mirror);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MirrorOnce(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureWrapMode.MirrorOnce);
		return 1;
	}
}
