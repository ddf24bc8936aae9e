/*
 * Exposes the PostProcessLayer.Antialiasing enum to Lua as a read-only set of its four members
 * plus an IntToEnum converter. Register opens an enum entry and binds each member to a getter with
 * no setter. It then stores CheckType and Push in the generic TypeTraits and StackTraits slots for
 * this enum type, so code that checks or pushes Antialiasing values through those slots uses these
 * two methods.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_PostProcessing_PostProcessLayer_AntialiasingWrap
{
	public UnityEngine_Rendering_PostProcessing_PostProcessLayer_AntialiasingWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing));
		// A null setter leaves each member without a write path from Lua.
		L.RegVar("None", get_None, null);
		L.RegVar("FastApproximateAntialiasing", get_FastApproximateAntialiasing, null);
		L.RegVar("SubpixelMorphologicalAntialiasing", get_SubpixelMorphologicalAntialiasing, null);
		L.RegVar("TemporalAntialiasing", get_TemporalAntialiasing, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are static slots keyed by the enum type, so calling Register again simply
		// overwrites them with the same methods.
		TypeTraits<global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing>.Check = CheckType;
		StackTraits<global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing>.Push = Push;
	}

	static void Push(IntPtr L, global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Returns whether the Lua value at stack position pos passes the enum check for
		// Antialiasing.
		return TypeChecker.CheckEnumType(typeof(global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing), L, pos);
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_None(global::System.IntPtr L)
	{
		// Each member getter pushes one constant and returns 1 for that single result.
		ToLua.Push(L, global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.None);
		return 1;
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_FastApproximateAntialiasing(global::System.IntPtr L)
	{
		ToLua.Push(L, global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.FastApproximateAntialiasing);
		return 1;
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_SubpixelMorphologicalAntialiasing(global::System.IntPtr L)
	{
		ToLua.Push(L, global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing);
		return 1;
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_TemporalAntialiasing(global::System.IntPtr L)
	{
		ToLua.Push(L, global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing.TemporalAntialiasing);
		return 1;
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int IntToEnum(global::System.IntPtr L)
	{
		// The cast from the Lua number truncates toward zero, so 2.7 becomes 2. No range check is
		// made, so an integer that matches no member still produces an Antialiasing value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing o = (global::UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
