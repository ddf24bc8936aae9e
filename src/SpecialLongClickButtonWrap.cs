/*
 * Exposes SpecialLongClickButton to Lua scripts through tolua. Register adds the class, its
 * pointer handlers, an equality metamethod and six get/set properties to the Lua state. Each
 * handler below is a static callback that reads its arguments from the Lua stack, calls the
 * button, and returns how many values it pushed back. Any exception is caught and turned into a
 * Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class SpecialLongClickButtonWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must come between BeginClass and EndClass, since they
	/// attach to the class that BeginClass opens.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming UnityEngine.UI.Button as the base type lets Lua find members not registered here
		// through Button's own binding, such as onClick.
		L.BeginClass(typeof(SpecialLongClickButton), typeof(UnityEngine.UI.Button));
		L.RegFunction("OnPointerDown", new LuaCSFunction(SpecialLongClickButtonWrap.OnPointerDown));
		L.RegFunction("OnPointerUp", new LuaCSFunction(SpecialLongClickButtonWrap.OnPointerUp));
		L.RegFunction("OnPointerExit", new LuaCSFunction(SpecialLongClickButtonWrap.OnPointerExit));
		L.RegFunction("OnPointerClick", new LuaCSFunction(SpecialLongClickButtonWrap.OnPointerClick));
		// __eq lets Lua's == operator compare two buttons with Unity's own object equality instead
		// of comparing raw userdata.
		L.RegFunction("__eq", new LuaCSFunction(SpecialLongClickButtonWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading button.Delay in Lua runs get_Delay
		// and assigning it runs set_Delay.
		L.RegVar("Delay", new LuaCSFunction(SpecialLongClickButtonWrap.get_Delay), new LuaCSFunction(SpecialLongClickButtonWrap.set_Delay));
		L.RegVar("OnClickDown", new LuaCSFunction(SpecialLongClickButtonWrap.get_OnClickDown), new LuaCSFunction(SpecialLongClickButtonWrap.set_OnClickDown));
		L.RegVar("OnLongClickDown", new LuaCSFunction(SpecialLongClickButtonWrap.get_OnLongClickDown), new LuaCSFunction(SpecialLongClickButtonWrap.set_OnLongClickDown));
		L.RegVar("OnImmediateClickUp", new LuaCSFunction(SpecialLongClickButtonWrap.get_OnImmediateClickUp), new LuaCSFunction(SpecialLongClickButtonWrap.set_OnImmediateClickUp));
		L.RegVar("OnLongClickUp", new LuaCSFunction(SpecialLongClickButtonWrap.get_OnLongClickUp), new LuaCSFunction(SpecialLongClickButtonWrap.set_OnLongClickUp));
		L.RegVar("OnLongClickExit", new LuaCSFunction(SpecialLongClickButtonWrap.get_OnLongClickExit), new LuaCSFunction(SpecialLongClickButtonWrap.set_OnLongClickExit));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time builds need when
	/// passing a static method to Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are needed: the button at stack index 1, as passed by a method
			// call with a colon, and the event data at index 2.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error if the value at that index is not of the expected type,
			// and the catch below reports it.
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)ToLua.CheckObject<SpecialLongClickButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			((UnityEngine.UI.Selectable)specialLongClickButton).OnPointerDown(eventData);
			// Zero means no values are returned to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception is passed with no target object, so the error shows the exception
			// itself rather than a nil-index message.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerUp(IntPtr L)
	{
		int result;
		try
		{
			// Same argument layout as OnPointerDown: the button first, then the pointer event
			// data.
			ToLua.CheckArgsCount(L, 2);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)ToLua.CheckObject<SpecialLongClickButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			((UnityEngine.UI.Selectable)specialLongClickButton).OnPointerUp(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerExit(IntPtr L)
	{
		int result;
		try
		{
			// Same argument layout as OnPointerDown: the button first, then the pointer event
			// data.
			ToLua.CheckArgsCount(L, 2);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)ToLua.CheckObject<SpecialLongClickButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			((UnityEngine.UI.Selectable)specialLongClickButton).OnPointerExit(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)ToLua.CheckObject<SpecialLongClickButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Unlike the three handlers above, this call is made on SpecialLongClickButton itself,
			// with no cast to Selectable.
			specialLongClickButton.OnPointerClick(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch reports it.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so comparing a
			// destroyed button with nil gives true.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// One value, the boolean, is left on the stack for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Delay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Getters read self with ToObject rather than CheckObject, so a nil self gets through
			// here and fails on the property access below.
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// If obj was nil, the cast still succeeds and this access throws
			// NullReferenceException. The catch then reports it as "attempt to index Delay on a
			// nil value".
			float delay = specialLongClickButton.Delay;
			// Lua numbers are doubles, so the float widens here without losing anything, for
			// example 0.5f becomes 0.5.
			LuaDLL.lua_pushnumber(L, (double)delay);
			result = 1;
		}
		catch (Exception e)
		{
			// obj is passed along with a message naming the member, so a failure on a nil target
			// can be reported as indexing that member on nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Delay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnClickDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			SpecialLongClickButton.LongClickEvent onClickDown = specialLongClickButton.OnClickDown;
			// PushObject hands the event object itself to Lua, so handlers a script adds to it
			// affect the button's own event.
			ToLua.PushObject(L, onClickDown);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnClickDown on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnLongClickDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			SpecialLongClickButton.LongClickEvent onLongClickDown = specialLongClickButton.OnLongClickDown;
			ToLua.PushObject(L, onLongClickDown);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClickDown on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnImmediateClickUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// OnImmediateClickUp and OnLongClickUp use the LongClickEventEx type, while the other
			// three events use LongClickEvent. Each setter must check for the matching type.
			SpecialLongClickButton.LongClickEventEx onImmediateClickUp = specialLongClickButton.OnImmediateClickUp;
			ToLua.PushObject(L, onImmediateClickUp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnImmediateClickUp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnLongClickUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			SpecialLongClickButton.LongClickEventEx onLongClickUp = specialLongClickButton.OnLongClickUp;
			ToLua.PushObject(L, onLongClickUp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClickUp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnLongClickExit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			SpecialLongClickButton.LongClickEvent onLongClickExit = specialLongClickButton.OnLongClickExit;
			// Same pattern as get_OnClickDown: returns the exit event so Lua can add or remove
			// handlers on it.
			ToLua.PushObject(L, onLongClickExit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClickExit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Delay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// luaL_checknumber raises a Lua error if argument 2 is not a number. The double is
			// then narrowed to float, so a value like 0.1 is stored only approximately.
			float delay = (float)LuaDLL.luaL_checknumber(L, 2);
			specialLongClickButton.Delay = delay;
			// Setters return zero because an assignment in Lua takes no result.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Delay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnClickDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// Argument 2 must already be a LongClickEvent object; CheckObject rejects other
			// values. Assigning replaces the whole event object rather than adding a handler to
			// it.
			SpecialLongClickButton.LongClickEvent onClickDown = (SpecialLongClickButton.LongClickEvent)ToLua.CheckObject<SpecialLongClickButton.LongClickEvent>(L, 2);
			specialLongClickButton.OnClickDown = onClickDown;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnClickDown on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnLongClickDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// Same check as set_OnClickDown: argument 2 must be a LongClickEvent.
			SpecialLongClickButton.LongClickEvent onLongClickDown = (SpecialLongClickButton.LongClickEvent)ToLua.CheckObject<SpecialLongClickButton.LongClickEvent>(L, 2);
			specialLongClickButton.OnLongClickDown = onLongClickDown;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClickDown on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnImmediateClickUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// This setter checks for LongClickEventEx, not LongClickEvent, matching the type of
			// the OnImmediateClickUp property.
			SpecialLongClickButton.LongClickEventEx onImmediateClickUp = (SpecialLongClickButton.LongClickEventEx)ToLua.CheckObject<SpecialLongClickButton.LongClickEventEx>(L, 2);
			specialLongClickButton.OnImmediateClickUp = onImmediateClickUp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnImmediateClickUp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnLongClickUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// This setter also checks for LongClickEventEx, the same type as in
			// set_OnImmediateClickUp.
			SpecialLongClickButton.LongClickEventEx onLongClickUp = (SpecialLongClickButton.LongClickEventEx)ToLua.CheckObject<SpecialLongClickButton.LongClickEventEx>(L, 2);
			specialLongClickButton.OnLongClickUp = onLongClickUp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClickUp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnLongClickExit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpecialLongClickButton specialLongClickButton = (SpecialLongClickButton)obj;
			// OnLongClickExit goes back to the plain LongClickEvent type, like OnClickDown and
			// OnLongClickDown.
			SpecialLongClickButton.LongClickEvent onLongClickExit = (SpecialLongClickButton.LongClickEvent)ToLua.CheckObject<SpecialLongClickButton.LongClickEvent>(L, 2);
			specialLongClickButton.OnLongClickExit = onLongClickExit;
			result = 0;
		}
		catch (Exception e)
		{
			// As in the other setters, a nil self reaches the assignment and is reported as
			// indexing OnLongClickExit on nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClickExit on a nil value");
		}
		return result;
	}
}
