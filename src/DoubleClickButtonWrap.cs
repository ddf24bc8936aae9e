/*
 * Binds the DoubleClickButton component to Lua as a subclass of Button. Register opens the class,
 * adds three pointer handlers, equality and tostring metamethods and an OnDoubleClick property,
 * then closes it. Each callback reads its arguments from the Lua stack, does one call or
 * assignment, and returns how many values it pushed. Any exception is caught and passed to
 * toluaL_exception, which reports it to Lua as an error.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DoubleClickButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DoubleClickButton), typeof(Button), null);
		L.RegFunction("OnPointerDown", new LuaCSFunction(DoubleClickButtonWrap.OnPointerDown));
		L.RegFunction("OnPointerUp", new LuaCSFunction(DoubleClickButtonWrap.OnPointerUp));
		L.RegFunction("OnPointerExit", new LuaCSFunction(DoubleClickButtonWrap.OnPointerExit));
		L.RegFunction("__eq", new LuaCSFunction(DoubleClickButtonWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("OnDoubleClick", new LuaCSFunction(DoubleClickButtonWrap.get_OnDoubleClick), new LuaCSFunction(DoubleClickButtonWrap.set_OnDoubleClick));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		int num;
		try
		{
			// Exactly two arguments are required: the button as self at index 1 and the
			// PointerEventData at index 2; CheckObject rejects a value of the wrong type at either
			// index.
			ToLua.CheckArgsCount(L, 2);
			DoubleClickButton doubleClickButton = (DoubleClickButton)ToLua.CheckObject<DoubleClickButton>(L, 1);
			PointerEventData pointerEventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((Selectable)doubleClickButton).OnPointerDown(pointerEventData);
			// Nothing is pushed back to Lua, so the result count is zero.
			num = 0;
		}
		catch (Exception ex)
		{
			// Turns the caught exception into a Lua error, and that call's return value becomes
			// the callback's result.
			num = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return num;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerUp(IntPtr L)
	{
		int num;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DoubleClickButton doubleClickButton = (DoubleClickButton)ToLua.CheckObject<DoubleClickButton>(L, 1);
			PointerEventData pointerEventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((Selectable)doubleClickButton).OnPointerUp(pointerEventData);
			num = 0;
		}
		catch (Exception ex)
		{
			num = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return num;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerExit(IntPtr L)
	{
		int num;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DoubleClickButton doubleClickButton = (DoubleClickButton)ToLua.CheckObject<DoubleClickButton>(L, 1);
			PointerEventData pointerEventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((Selectable)doubleClickButton).OnPointerExit(pointerEventData);
			num = 0;
		}
		catch (Exception ex)
		{
			num = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return num;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int num;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either operand may be nil; the
			// comparison uses UnityEngine.Object's overloaded ==, so a destroyed object compares
			// equal to nil.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = @object == object2;
			LuaDLL.lua_pushboolean(L, flag);
			num = 1;
		}
		catch (Exception ex)
		{
			num = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return num;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnDoubleClick(IntPtr L)
	{
		object obj = null;
		int num;
		try
		{
			// Self is kept in obj before the cast, so the catch block can pass it to
			// toluaL_exception together with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			DoubleClickButton doubleClickButton = (DoubleClickButton)obj;
			DoubleClickButton.DoubleClickedEvent onDoubleClick = doubleClickButton.OnDoubleClick;
			// The button's own event object is pushed, not a new one, so listeners that Lua adds
			// to it act on this button.
			ToLua.PushObject(L, onDoubleClick);
			num = 1;
		}
		catch (Exception ex)
		{
			num = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index OnDoubleClick on a nil value");
		}
		return num;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnDoubleClick(IntPtr L)
	{
		object obj = null;
		int num;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DoubleClickButton doubleClickButton = (DoubleClickButton)obj;
			// The value at index 2 must be a DoubleClickedEvent; assigning it replaces the
			// button's whole event object, together with any listeners already on it.
			DoubleClickButton.DoubleClickedEvent doubleClickedEvent = (DoubleClickButton.DoubleClickedEvent)ToLua.CheckObject<DoubleClickButton.DoubleClickedEvent>(L, 2);
			doubleClickButton.OnDoubleClick = doubleClickedEvent;
			num = 0;
		}
		catch (Exception ex)
		{
			num = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index OnDoubleClick on a nil value");
		}
		return num;
	}
}
