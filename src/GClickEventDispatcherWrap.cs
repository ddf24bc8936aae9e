/*
 * Makes GClickEventDispatcher usable from Lua. Register names its four pointer handlers, equality,
 * string conversion and four fields on the Lua class, and each static function below serves one of
 * them. Every function reads its arguments off the Lua stack, with the dispatcher at index 1. It
 * then calls or reads the C# member, pushes any result and returns how many values it pushed.
 * Exceptions are caught and passed to toluaL_exception, and what that returns goes back to Lua.
 */
using System;
using LuaInterface;

public class GClickEventDispatcherWrap
{
	public static void Register(LuaState L)
	{
		// Registers the type with MonoBehaviour as its base; every registration below must come
		// between this call and EndClass.
		L.BeginClass(typeof(GClickEventDispatcher), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnPointerClick", new LuaCSFunction(OnPointerClick));
		L.RegFunction("OnBeginDrag", new LuaCSFunction(OnBeginDrag));
		L.RegFunction("OnDrag", new LuaCSFunction(OnDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(OnEndDrag));
		// __eq is Lua's equality metamethod, so == between two dispatchers in Lua runs
		// op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field becomes a Lua property: reading it calls the get_ function and assigning it
		// calls the set_ one.
		L.RegVar("phyRay", new LuaCSFunction(get_phyRay), new LuaCSFunction(set_phyRay));
		L.RegVar("targetEevntSys", new LuaCSFunction(get_targetEevntSys), new LuaCSFunction(set_targetEevntSys));
		L.RegVar("_xRate", new LuaCSFunction(get__xRate), new LuaCSFunction(set__xRate));
		L.RegVar("_yRate", new LuaCSFunction(get__yRate), new LuaCSFunction(set__yRate));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method in ahead-of-time compiled builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			// Expects exactly two arguments: the dispatcher, then the PointerEventData, each
			// checked against its type before the call.
			ToLua.CheckArgsCount(L, 2);
			GClickEventDispatcher obj = (GClickEventDispatcher)ToLua.CheckObject<GClickEventDispatcher>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerClick(arg0);
			// Returns 0 because the handler sends no values back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GClickEventDispatcher obj = (GClickEventDispatcher)ToLua.CheckObject<GClickEventDispatcher>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			// Same shape as OnPointerClick; only the forwarded handler differs.
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GClickEventDispatcher obj = (GClickEventDispatcher)ToLua.CheckObject<GClickEventDispatcher>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			// Forwards the drag event unchanged to the component.
			obj.OnDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GClickEventDispatcher obj = (GClickEventDispatcher)ToLua.CheckObject<GClickEventDispatcher>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			// Forwards the end of the drag to the component; nothing is pushed back.
			obj.OnEndDrag(arg0);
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
			// Both sides are cast to UnityEngine.Object, so a value of another type throws here
			// and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, which treats a destroyed object as equal
			// to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One result, the boolean pushed just above.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_phyRay(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the object, null if the fetch
		// failed, to the error report.
		object o = null;

		try
		{
			// ToObject fetches without a type check; a value that is not a dispatcher fails at the
			// cast and lands in the catch.
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			UnityEngine.EventSystems.PhysicsRaycaster ret = obj.phyRay;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field so a Lua-side error points at which property was read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phyRay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetEevntSys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			UnityEngine.EventSystems.EventSystem ret = obj.targetEevntSys;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetEevntSys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__xRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			// The float widens to a Lua number (a double) without loss.
			float ret = obj._xRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _xRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__yRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			float ret = obj._yRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _yRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_phyRay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			// The new value comes from index 2 and is checked as a PhysicsRaycaster before it is
			// assigned.
			UnityEngine.EventSystems.PhysicsRaycaster arg0 = (UnityEngine.EventSystems.PhysicsRaycaster)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PhysicsRaycaster));
			obj.phyRay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phyRay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetEevntSys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			// Index 2 must hold an EventSystem; the field is left unchanged if the check throws.
			UnityEngine.EventSystems.EventSystem arg0 = (UnityEngine.EventSystems.EventSystem)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.EventSystem));
			obj.targetEevntSys = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetEevntSys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__xRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			// luaL_checknumber requires a number at index 2, and the double is narrowed to float,
			// so 0.1 is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._xRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _xRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__yRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GClickEventDispatcher obj = (GClickEventDispatcher)o;
			// Same narrowing as _xRate: the Lua double becomes a float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._yRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _yRate on a nil value");
		}
	}
}
