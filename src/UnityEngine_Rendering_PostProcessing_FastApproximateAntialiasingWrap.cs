/*
 * Exposes the post-processing FastApproximateAntialiasing settings class to Lua through the ToLua
 * binding layer. Register must run against a LuaState first. It opens a class entry and binds a
 * zero-argument constructor named New, a string conversion, and a getter/setter pair for each of
 * the two boolean fields, then closes the entry. Each callback receives the raw Lua state pointer
 * and reads its target object from stack slot 1. Managed exceptions are caught and reported back
 * to Lua rather than left to cross the native boundary.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_PostProcessing_FastApproximateAntialiasingWrap
{
	public UnityEngine_Rendering_PostProcessing_FastApproximateAntialiasingWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// The class is registered with object as its base type.
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing), typeof(object), null);
		L.RegFunction("New", _CreateUnityEngine_Rendering_PostProcessing_FastApproximateAntialiasing);
		L.RegFunction("__tostring", global::LuaInterface.ToLua.op_ToString);
		L.RegVar("fastMode", get_fastMode, set_fastMode);
		L.RegVar("keepAlpha", get_keepAlpha, set_keepAlpha);
		L.EndClass();
	}

	/// <summary>
	/// Native Lua code invokes this callback, and its return value is the number of results left on
	/// the Lua stack.
	/// </summary>
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_PostProcessing_FastApproximateAntialiasing(global::System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A call with no arguments constructs the object, while any argument count above zero
			// raises a Lua error.
			if (count == 0)
			{
				global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing obj = new global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing();
				// The new instance is the single result, hence the return of 1.
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing.New");
			}
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_fastMode(global::System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the receiver, as in obj.fastMode. The value is stored in o before the
			// cast, so the catch block still has whatever was read if the cast throws.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing self = (global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing)o;
			bool ret = self.fastMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fastMode on a nil value");
		}
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_keepAlpha(global::System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing self = (global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing)o;
			bool ret = self.keepAlpha;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keepAlpha on a nil value");
		}
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_fastMode(global::System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing self = (global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing)o;
			// The assigned value comes from stack slot 2 and is read as a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.fastMode = arg0;
			// A setter leaves no results on the stack, so it returns 0.
			return 0;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fastMode on a nil value");
		}
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_keepAlpha(global::System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing self = (global::UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.keepAlpha = arg0;
			return 0;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keepAlpha on a nil value");
		}
	}
}
