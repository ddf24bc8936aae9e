/*
 * Exposes SkipMotionCurveData to Lua through tolua. Register declares the Lua class and binds a
 * no-argument constructor, a __tostring handler, and a getter/setter pair for each of seven
 * fields. Each callback follows the Lua C-function contract: it reads its arguments from the Lua
 * stack and returns how many values it pushed. The receiver is in stack slot 1, and for setters
 * the new value is in slot 2. Managed exceptions raised inside a callback are caught and handed to
 * toluaL_exception, which turns them into Lua errors instead of letting them escape across the
 * native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SkipMotionCurveDataWrap
{
	/// <summary>
	/// Call this on the LuaState while it is building bindings. BeginClass and EndClass bracket the
	/// registrations, so every RegFunction and RegVar call must stay between them. The string keys
	/// are the names Lua code uses: obj.duration resolves to get_duration, and obj.duration = 3
	/// resolves to set_duration.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SkipMotionCurveData), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(SkipMotionCurveDataWrap._CreateSkipMotionCurveData));
		// Routes Lua's tostring() on an instance to the shared ToLua.op_ToString handler.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter, which finds the instance in slot 1, with a setter, which
		// finds the instance in slot 1 and the assigned value in slot 2.
		L.RegVar("typeName", new LuaCSFunction(SkipMotionCurveDataWrap.get_typeName), new LuaCSFunction(SkipMotionCurveDataWrap.set_typeName));
		L.RegVar("curve_x_axial", new LuaCSFunction(SkipMotionCurveDataWrap.get_curve_x_axial), new LuaCSFunction(SkipMotionCurveDataWrap.set_curve_x_axial));
		L.RegVar("curve_y_axial", new LuaCSFunction(SkipMotionCurveDataWrap.get_curve_y_axial), new LuaCSFunction(SkipMotionCurveDataWrap.set_curve_y_axial));
		L.RegVar("curve_speed", new LuaCSFunction(SkipMotionCurveDataWrap.get_curve_speed), new LuaCSFunction(SkipMotionCurveDataWrap.set_curve_speed));
		L.RegVar("curve_scale", new LuaCSFunction(SkipMotionCurveDataWrap.get_curve_scale), new LuaCSFunction(SkipMotionCurveDataWrap.set_curve_scale));
		L.RegVar("curve_alpha", new LuaCSFunction(SkipMotionCurveDataWrap.get_curve_alpha), new LuaCSFunction(SkipMotionCurveDataWrap.set_curve_alpha));
		L.RegVar("duration", new LuaCSFunction(SkipMotionCurveDataWrap.get_duration), new LuaCSFunction(SkipMotionCurveDataWrap.set_duration));
		L.EndClass();
	}

	/// <summary>
	/// Backs SkipMotionCurveData.New(). Only a call with no arguments builds an instance; New(5)
	/// leaves lua_gettop at 1 and takes the luaL_throw branch with the invalid-arguments message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkipMotionCurveData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SkipMotionCurveData o = new SkipMotionCurveData();
				// The new instance is pushed to Lua, and the method returns 1 because one value is
				// on the stack.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkipMotionCurveData.New");
			}
		}
		catch (Exception e)
		{
			// null is passed as the object because a constructor has no receiver.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads typeName from the instance in slot 1, pushes it as a Lua string, and returns 1 for the
	/// single pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_typeName(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever slot 1 held to
		// toluaL_exception, together with the nil-index message.
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds another type, this cast throws InvalidCastException. If ToObject
			// yields null, the cast succeeds but the field read throws NullReferenceException.
			// Both cases end in the catch.
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			string typeName = skipMotionCurveData.typeName;
			LuaDLL.lua_pushstring(L, typeName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index typeName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The five AnimationCurve getters differ only in the field they read: each pushes that field's
	/// curve with PushObject and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curve_x_axial(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_x_axial = skipMotionCurveData.curve_x_axial;
			ToLua.PushObject(L, curve_x_axial);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_x_axial on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curve_y_axial(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_y_axial = skipMotionCurveData.curve_y_axial;
			ToLua.PushObject(L, curve_y_axial);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_y_axial on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curve_speed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_speed = skipMotionCurveData.curve_speed;
			ToLua.PushObject(L, curve_speed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curve_scale(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_scale = skipMotionCurveData.curve_scale;
			ToLua.PushObject(L, curve_scale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curve_alpha(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_alpha = skipMotionCurveData.curve_alpha;
			ToLua.PushObject(L, curve_alpha);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_alpha on a nil value");
		}
		return result;
	}

	/// <summary>
	/// duration is an int, so it goes to Lua as an integer via lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			int duration = skipMotionCurveData.duration;
			LuaDLL.lua_pushinteger(L, duration);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters return 0 because they push nothing back; their effect is the assignment on the
	/// instance in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_typeName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			// If CheckString rejects slot 2, the assignment below never runs and typeName keeps
			// its old value.
			string typeName = ToLua.CheckString(L, 2);
			skipMotionCurveData.typeName = typeName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index typeName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The AnimationCurve setters share one shape: validate slot 2 with
	/// CheckObject&lt;AnimationCurve&gt;, then assign the field named in the method. A rejected
	/// value leaves the previous curve in place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curve_x_axial(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_x_axial = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			skipMotionCurveData.curve_x_axial = curve_x_axial;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_x_axial on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curve_y_axial(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_y_axial = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			skipMotionCurveData.curve_y_axial = curve_y_axial;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_y_axial on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curve_speed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_speed = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			skipMotionCurveData.curve_speed = curve_speed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curve_scale(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_scale = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			skipMotionCurveData.curve_scale = curve_scale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curve_alpha(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			AnimationCurve curve_alpha = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			skipMotionCurveData.curve_alpha = curve_alpha;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curve_alpha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveData skipMotionCurveData = (SkipMotionCurveData)o;
			// luaL_checknumber yields a double, and the int cast truncates toward zero: 2.9 stores
			// 2, and -2.9 stores -2.
			int duration = (int)LuaDLL.luaL_checknumber(L, 2);
			skipMotionCurveData.duration = duration;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
		return result;
	}
}
