/*
 * Binds PostProcessProfile to Lua through ToLua, with ScriptableObject as its base: Register maps
 * Lua names to the callbacks, including a zero-argument constructor, equality and the settings and
 * isDirty properties. Each callback checks the Lua stack, calls the profile and pushes any result.
 * The number it returns is the count of values pushed. Failures come back to Lua as errors through
 * toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class UnityEngine_Rendering_PostProcessing_PostProcessProfileWrap
{
	public UnityEngine_Rendering_PostProcessing_PostProcessProfileWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// ScriptableObject is given as the base type, so the Lua class is linked to that type's
		// binding.
		L.BeginClass(typeof(UnityEngine.Rendering.PostProcessing.PostProcessProfile), typeof(UnityEngine.ScriptableObject), null);
		L.RegFunction("AddSettings", (LuaCSFunction)AddSettings);
		L.RegFunction("RemoveSettings", (LuaCSFunction)RemoveSettings);
		L.RegFunction("HasSettings", (LuaCSFunction)HasSettings);
		// Lua creates profiles through New, which maps to the constructor callback.
		L.RegFunction("New", (LuaCSFunction)_CreateUnityEngine_Rendering_PostProcessing_PostProcessProfile);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("settings", (LuaCSFunction)get_settings, (LuaCSFunction)set_settings);
		L.RegVar("isDirty", (LuaCSFunction)get_isDirty, (LuaCSFunction)set_isDirty);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_PostProcessing_PostProcessProfile(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// Only the empty argument list is accepted, because the call is a static function call
			// with no self value.
			if (num == 0)
			{
				UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = new UnityEngine.Rendering.PostProcessing.PostProcessProfile();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.PostProcessing.PostProcessProfile.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSettings(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// Exactly two values are needed; an effect-settings instance in slot 2 is tested
			// before a System.Type.
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings>(L, 2))
			{
				UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessProfile));
				UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings arg0 = (UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings o = obj.AddSettings(arg0);
				// Casting to UnityEngine.Object picks ToLua's push overload for Unity objects.
				ToLua.Push(L, (UnityEngine.Object)o);
				return 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessProfile));
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings o = obj.AddSettings(arg0);
				ToLua.Push(L, (UnityEngine.Object)o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.PostProcessing.PostProcessProfile.AddSettings");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveSettings(IntPtr L)
	{
		try
		{
			// Any count other than two raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessProfile));
			// CheckMonoType reads slot 2 as a System.Type and raises an error if it is not one.
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			obj.RemoveSettings(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasSettings(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessProfile));
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			bool o = obj.HasSettings(arg0);
			// The boolean result goes straight onto the Lua stack, giving one return value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Bound as __eq, so both operands arrive as slots 1 and 2. A value that is not a
			// UnityEngine.Object makes the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settings(IntPtr L)
	{
		// Kept outside the try so the catch can report that self was nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)o;
			System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings> ret = obj.settings;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDirty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)o;
			bool ret = obj.isDirty;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDirty on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_settings(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)o;
			// The new value is in slot 2 and must be a list of effect settings, or CheckObject
			// raises an error.
			System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings> arg0 = (System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings>));
			obj.settings = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDirty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessProfile obj = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)o;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean, leaving isDirty
			// unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDirty = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDirty on a nil value");
		}
	}
}
