/*
 * Exposes KeyCode to Lua as an enum, but only five names are bound: Space, A, D, S and W. Each is
 * a read-only field whose getter pushes the constant and returns 1.
 */
using System;
using LuaInterface;

public class UnityEngine_KeyCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.KeyCode));
		// Only these five keys get names; any other KeyCode value has no Lua field bound by this
		// Register.
		L.RegVar("Space", new LuaCSFunction(get_Space), null);
		L.RegVar("A", new LuaCSFunction(get_A), null);
		L.RegVar("D", new LuaCSFunction(get_D), null);
		L.RegVar("S", new LuaCSFunction(get_S), null);
		L.RegVar("W", new LuaCSFunction(get_W), null);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Space(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Space);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_A(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.A);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_D(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.D);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_S(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.S);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_W(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.W);
		return 1;
	}
}
