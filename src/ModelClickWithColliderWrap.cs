/*
 * Exposes ModelClickWithCollider to Lua through tolua. Register declares the component as a
 * MonoBehaviour subclass and binds a click method, equality, string conversion and the OnClick
 * property to static callbacks. Each callback reads its arguments from the Lua stack and calls
 * into the component. It returns how many values it pushed back. Any C# exception it raises is
 * turned into a Lua error by the catch block instead of escaping to the native caller.
 */
using System;
using LuaInterface;

public class ModelClickWithColliderWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table, and every RegFunction and RegVar up to EndClass binds
		// onto it, so new members must be added inside this pair.
		L.BeginClass(typeof(ModelClickWithCollider), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnPointerClick", new LuaCSFunction(OnPointerClick));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Lua reads and writes OnClick like a field; both accessors below find the component in
		// stack slot 1.
		L.RegVar("OnClick", new LuaCSFunction(get_OnClick), new LuaCSFunction(set_OnClick));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			// Exactly two values are needed: the component, passed as self by a colon call, and
			// the pointer event. A wrong count or type raises a Lua error before OnPointerClick
			// runs.
			ToLua.CheckArgsCount(L, 2);
			ModelClickWithCollider obj = (ModelClickWithCollider)ToLua.CheckObject<ModelClickWithCollider>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerClick(arg0);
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
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object and a null reference
			// compare equal.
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
	static int get_OnClick(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is not type-checked here. A nil or wrong receiver fails on the cast or
			// member access, and the catch below reports it.
			o = ToLua.ToObject(L, 1);
			ModelClickWithCollider obj = (ModelClickWithCollider)o;
			ModelClickWithCollider.ButtonClickerEvent ret = obj.OnClick;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passing o with the message lets the error describe a nil receiver instead of only
			// showing the raw exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ModelClickWithCollider obj = (ModelClickWithCollider)o;
			// CheckObject rejects anything that is not a ButtonClickerEvent, so the cast that
			// follows cannot fail.
			ModelClickWithCollider.ButtonClickerEvent arg0 = (ModelClickWithCollider.ButtonClickerEvent)ToLua.CheckObject(L, 2, typeof(ModelClickWithCollider.ButtonClickerEvent));
			obj.OnClick = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClick on a nil value");
		}
	}
}
