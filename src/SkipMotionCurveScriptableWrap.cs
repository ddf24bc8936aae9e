/*
 * Exposes SkipMotionCurveScriptable, a ScriptableObject whose curveDataList field is a
 * List<SkipMotionCurveData>, to Lua. Register binds New, AddCurveData, GetCurveData, equality,
 * __tostring and the curveDataList field. Method callbacks expect the asset in slot 1, as Lua's
 * colon syntax supplies it. Every callback converts managed exceptions into Lua errors via
 * toluaL_exception. Items created in Lua with SkipMotionCurveData.New can be passed straight to
 * AddCurveData.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class SkipMotionCurveScriptableWrap
{
	public static void Register(LuaState L)
	{
		// ScriptableObject is named as the base type, and __eq is registered so that Lua's == on
		// two instances goes through op_Equality.
		L.BeginClass(typeof(SkipMotionCurveScriptable), typeof(ScriptableObject), null);
		L.RegFunction("AddCurveData", new LuaCSFunction(SkipMotionCurveScriptableWrap.AddCurveData));
		L.RegFunction("GetCurveData", new LuaCSFunction(SkipMotionCurveScriptableWrap.GetCurveData));
		L.RegFunction("New", new LuaCSFunction(SkipMotionCurveScriptableWrap._CreateSkipMotionCurveScriptable));
		L.RegFunction("__eq", new LuaCSFunction(SkipMotionCurveScriptableWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("curveDataList", new LuaCSFunction(SkipMotionCurveScriptableWrap.get_curveDataList), new LuaCSFunction(SkipMotionCurveScriptableWrap.set_curveDataList));
		L.EndClass();
	}

	/// <summary>
	/// Takes no arguments; any nonzero argument count raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkipMotionCurveScriptable(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				// Built with ScriptableObject.CreateInstance and pushed through the
				// UnityEngine.Object overload so Lua tracks it as a Unity object.
				SkipMotionCurveScriptable obj = ScriptableObject.CreateInstance<SkipMotionCurveScriptable>();
				ToLua.Push(L, (UnityEngine.Object)obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkipMotionCurveScriptable.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCurveData(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the receiver, so asset:AddCurveData(data) passes 2. Both slots
			// are type-checked first, so a value of the wrong type never reaches AddCurveData.
			ToLua.CheckArgsCount(L, 2);
			SkipMotionCurveScriptable skipMotionCurveScriptable = (SkipMotionCurveScriptable)ToLua.CheckObject<SkipMotionCurveScriptable>(L, 1);
			SkipMotionCurveData curveData = (SkipMotionCurveData)ToLua.CheckObject<SkipMotionCurveData>(L, 2);
			skipMotionCurveScriptable.AddCurveData(curveData);
			// Returns 0 because nothing is pushed back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurveData(IntPtr L)
	{
		int result;
		try
		{
			// Expects the asset in slot 1 and a string key in slot 2, as in
			// asset:GetCurveData(name).
			ToLua.CheckArgsCount(L, 2);
			SkipMotionCurveScriptable skipMotionCurveScriptable = (SkipMotionCurveScriptable)ToLua.CheckObject<SkipMotionCurveScriptable>(L, 1);
			string name = ToLua.CheckString(L, 2);
			SkipMotionCurveData curveData = skipMotionCurveScriptable.GetCurveData(name);
			// Whatever GetCurveData returns is pushed unchanged as the single result.
			ToLua.PushObject(L, curveData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Lua's ==. Here x == y uses UnityEngine.Object's overloaded operator, so a destroyed
	/// object compares equal to null rather than being compared by plain reference identity. A
	/// non-Unity operand makes the cast throw, and that ends in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curveDataList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveScriptable skipMotionCurveScriptable = (SkipMotionCurveScriptable)o;
			List<SkipMotionCurveData> curveDataList = skipMotionCurveScriptable.curveDataList;
			// PushSealed pushes the list under its exact List<SkipMotionCurveData> type.
			ToLua.PushSealed<List<SkipMotionCurveData>>(L, curveDataList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curveDataList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curveDataList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			SkipMotionCurveScriptable skipMotionCurveScriptable = (SkipMotionCurveScriptable)o;
			// The non-generic CheckObject overload validates slot 2 against the exact list type. A
			// mismatch stops before the field is replaced.
			List<SkipMotionCurveData> curveDataList = (List<SkipMotionCurveData>)ToLua.CheckObject(L, 2, typeof(List<SkipMotionCurveData>));
			skipMotionCurveScriptable.curveDataList = curveDataList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index curveDataList on a nil value");
		}
		return result;
	}
}
