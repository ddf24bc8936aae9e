/*
 * Exposes PostProcessManager to Lua scripts through ToLua: Register binds three methods, a
 * __tostring hook and two read-only properties, and each callback reads its arguments from the Lua
 * stack, calls the manager and pushes any result back. Overloads are told apart by the number of
 * stack values or by the runtime type of the second one. Every callback returns how many results
 * it pushed, and any C# exception is turned into a Lua error by toluaL_exception.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using LuaInterface;

public class UnityEngine_Rendering_PostProcessing_PostProcessManagerWrap
{
	public UnityEngine_Rendering_PostProcessing_PostProcessManagerWrap()
	{
	}

	/// <summary>
	/// Members must be registered between BeginClass and EndClass. Passing a null setter to RegVar
	/// leaves both settingsTypes and instance read-only from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.PostProcessing.PostProcessManager), typeof(System.Object), null);
		L.RegFunction("GetActiveVolumes", (LuaCSFunction)GetActiveVolumes);
		L.RegFunction("GetHighestPriorityVolume", (LuaCSFunction)GetHighestPriorityVolume);
		L.RegFunction("QuickVolume", (LuaCSFunction)QuickVolume);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("settingsTypes", (LuaCSFunction)get_settingsTypes, null);
		L.RegVar("instance", (LuaCSFunction)get_instance, null);
		L.EndClass();

	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActiveVolumes(IntPtr L)
	{
		try
		{
			// With colon-call syntax the manager itself is stack value 1, so the count includes
			// it.
			int num = LuaDLL.lua_gettop(L);

			// Three values are self, the layer and the target list, and both boolean flags default
			// to true.
			if (num == 3)
			{
				UnityEngine.Rendering.PostProcessing.PostProcessManager obj = (UnityEngine.Rendering.PostProcessing.PostProcessManager)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessManager));
				UnityEngine.Rendering.PostProcessing.PostProcessLayer arg0 = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
				System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume> arg1 = (System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume>));
				// The call fills arg1 in place and nothing is pushed, so the callback reports zero
				// results.
				obj.GetActiveVolumes(arg0, arg1, true, true);
				return 0;
			}
			else if (num == 4)
			{
				UnityEngine.Rendering.PostProcessing.PostProcessManager obj = (UnityEngine.Rendering.PostProcessing.PostProcessManager)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessManager));
				UnityEngine.Rendering.PostProcessing.PostProcessLayer arg0 = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
				System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume> arg1 = (System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume>));
				// With four values the fourth sets only the first flag, and the second flag stays
				// true.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.GetActiveVolumes(arg0, arg1, arg2, true);
				return 0;
			}
			else if (num == 5)
			{
				UnityEngine.Rendering.PostProcessing.PostProcessManager obj = (UnityEngine.Rendering.PostProcessing.PostProcessManager)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessManager));
				UnityEngine.Rendering.PostProcessing.PostProcessLayer arg0 = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
				System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume> arg1 = (System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessVolume>));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.GetActiveVolumes(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count, such as 2 or 6, raises a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.PostProcessing.PostProcessManager.GetActiveVolumes");
			}
		}
		catch (Exception e)
		{
			// The exception is handed to Lua as an error and does not cross the native callback
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHighestPriorityVolume(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// Exactly two values are needed, and the overload is picked by the type of value 2: a
			// LayerMask is tested first, then a PostProcessLayer.
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.LayerMask>(L, 2))
			{
				UnityEngine.Rendering.PostProcessing.PostProcessManager obj = (UnityEngine.Rendering.PostProcessing.PostProcessManager)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessManager));
				UnityEngine.LayerMask arg0 = ToLua.ToLayerMask(L, 2);
				UnityEngine.Rendering.PostProcessing.PostProcessVolume o = obj.GetHighestPriorityVolume(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.PostProcessing.PostProcessLayer>(L, 2))
			{
				UnityEngine.Rendering.PostProcessing.PostProcessManager obj = (UnityEngine.Rendering.PostProcessing.PostProcessManager)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessManager));
				// ToObject is enough here because the type test above has already passed.
				UnityEngine.Rendering.PostProcessing.PostProcessLayer arg0 = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.PostProcessing.PostProcessVolume o = obj.GetHighestPriorityVolume(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.PostProcessing.PostProcessManager.GetHighestPriorityVolume");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuickVolume(IntPtr L)
	{
		try
		{
			// The count decides how many trailing values are collected as effect settings.
			int num = LuaDLL.lua_gettop(L);
			UnityEngine.Rendering.PostProcessing.PostProcessManager obj = (UnityEngine.Rendering.PostProcessing.PostProcessManager)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessManager));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// Settings start at stack index 4, and their count is the total minus self, layer and
			// priority: with 6 values, num - 3 = 3 settings are read from indices 4 to 6.
			UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings[] arg2 = ToLua.CheckParamsObject<UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings>(L, 4, num - 3);
			UnityEngine.Rendering.PostProcessing.PostProcessVolume o = obj.QuickVolume(arg0, arg1, arg2);
			// Returning 1 tells Lua that one value, the new volume, was pushed.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settingsTypes(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it for the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessManager obj = (UnityEngine.Rendering.PostProcessing.PostProcessManager)o;
			System.Collections.Generic.Dictionary<System.Type, UnityEngine.Rendering.PostProcessing.PostProcessAttribute> ret = obj.settingsTypes;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil self makes the cast yield null and the property read throw, and Lua then sees
			// this message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settingsTypes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// The property is static, so no stack value is read.
			ToLua.PushSealed(L, UnityEngine.Rendering.PostProcessing.PostProcessManager.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
