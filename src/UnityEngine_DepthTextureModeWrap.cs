/*
 * Exposes the DepthTextureMode enum to Lua as four named values. Register binds each name to a
 * getter that pushes the matching enum value and returns one result.
 */
using System;
using LuaInterface;

public class UnityEngine_DepthTextureModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.DepthTextureMode));
		// Passing a null setter leaves no way to assign these names from Lua; they can only be
		// read.
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("Depth", new LuaCSFunction(get_Depth), null);
		L.RegVar("DepthNormals", new LuaCSFunction(get_DepthNormals), null);
		L.RegVar("MotionVectors", new LuaCSFunction(get_MotionVectors), null);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		// The value is pushed fresh on every read, so each access returns the current enum member.
		ToLua.Push(L, UnityEngine.DepthTextureMode.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Depth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DepthTextureMode.Depth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DepthNormals(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DepthTextureMode.DepthNormals);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MotionVectors(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DepthTextureMode.MotionVectors);
		return 1;
	}
}
