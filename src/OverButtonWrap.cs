/*
 * Binds OverButton, a UnityEngine.UI.Button subclass, into Lua. Scripts can call the pointer enter
 * and exit handlers directly and can read or replace the onMouseOver and onMouseOut event objects.
 * The method callbacks check argument count and types strictly with CheckArgsCount and
 * CheckObject. The property accessors read the receiver without a check and rely on their catch
 * block to report a nil receiver. Each callback returns the number of values it left on the Lua
 * stack.
 */
using System;
using LuaInterface;

public class OverButtonWrap
{
	public static void Register(LuaState L)
	{
		// Naming Button as the base class links this class to Button's registration, so Lua can
		// find members that are not bound here.
		L.BeginClass(typeof(OverButton), typeof(UnityEngine.UI.Button), null);
		L.RegFunction("OnPointerEnter", new LuaCSFunction(OnPointerEnter));
		L.RegFunction("OnPointerExit", new LuaCSFunction(OnPointerExit));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("onMouseOver", new LuaCSFunction(get_onMouseOver), new LuaCSFunction(set_onMouseOver));
		L.RegVar("onMouseOut", new LuaCSFunction(get_onMouseOut), new LuaCSFunction(set_onMouseOut));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		try
		{
			// Slot 1 must hold the button and slot 2 a PointerEventData. Any other count or type
			// raises a Lua error before OnPointerEnter is called.
			ToLua.CheckArgsCount(L, 2);
			OverButton obj = (OverButton)ToLua.CheckObject<OverButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		try
		{
			// Same two-slot contract as OnPointerEnter; a mismatch stops the call before
			// OnPointerExit runs.
			ToLua.CheckArgsCount(L, 2);
			OverButton obj = (OverButton)ToLua.CheckObject<OverButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed button equal to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onMouseOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			OverButton obj = (OverButton)o;
			OverButton.MouseEvent ret = obj.onMouseOver;
			// The event is pushed as MouseEvent userdata; OverButton_MouseEventWrap gives it its
			// Lua members.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message is used when the receiver in slot 1 was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onMouseOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			OverButton obj = (OverButton)o;
			OverButton.MouseEvent ret = obj.onMouseOut;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseOut on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onMouseOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			OverButton obj = (OverButton)o;
			// CheckObject rejects values that are not MouseEvent, so a wrong type raises a Lua
			// error before the field is replaced.
			OverButton.MouseEvent arg0 = (OverButton.MouseEvent)ToLua.CheckObject(L, 2, typeof(OverButton.MouseEvent));
			obj.onMouseOver = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onMouseOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			OverButton obj = (OverButton)o;
			// Same type check as the onMouseOver setter, applied to the onMouseOut slot.
			OverButton.MouseEvent arg0 = (OverButton.MouseEvent)ToLua.CheckObject(L, 2, typeof(OverButton.MouseEvent));
			obj.onMouseOut = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseOut on a nil value");
		}
	}
}
