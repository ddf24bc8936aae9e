/*
 * Exposes FilterMode to Lua as an enum with three named, read-only fields: Point, Bilinear and
 * Trilinear. Each getter pushes its constant and returns 1, the count of values left on the Lua
 * stack.
 */
using System;
using LuaInterface;

public class UnityEngine_FilterModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.FilterMode));
		// The null setter means Lua can read these fields but has no setter bound to assign them.
		L.RegVar("Point", new LuaCSFunction(get_Point), null);
		L.RegVar("Bilinear", new LuaCSFunction(get_Bilinear), null);
		L.RegVar("Trilinear", new LuaCSFunction(get_Trilinear), null);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Point(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FilterMode.Point);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Bilinear(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FilterMode.Bilinear);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Trilinear(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FilterMode.Trilinear);
		return 1;
	}
}
