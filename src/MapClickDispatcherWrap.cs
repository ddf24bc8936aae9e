/*
 * Exposes MapClickDispatcher to Lua through ToLua. Register declares the class under MonoBehaviour
 * and binds each Lua-visible name to a static stub. Each stub reads its arguments from the Lua
 * stack (slot 1 is the dispatcher itself), calls the matching instance member, and pushes any
 * result. It returns the number of values pushed. Exceptions are caught and turned into Lua errors
 * instead of escaping into native code.
 */
using System;
using LuaInterface;

public class MapClickDispatcherWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MapClickDispatcher), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnBeginDrag", new LuaCSFunction(OnBeginDrag));
		L.RegFunction("OnDrag", new LuaCSFunction(OnDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(OnEndDrag));
		L.RegFunction("OnPointerClick", new LuaCSFunction(OnPointerClick));
		L.RegFunction("OnMapClickCallBack", new LuaCSFunction(OnMapClickCallBack));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Pairing a getter with a setter lets Lua read and assign the delegate field as a
		// property.
		L.RegVar("onRayCastResultsDelegate", new LuaCSFunction(get_onRayCastResultsDelegate), new LuaCSFunction(set_onRayCastResultsDelegate));
		L.EndClass();
	}

	/// <summary>
	/// This attribute marks the static method as callable from the native Lua runtime, which AOT
	/// platforms such as IL2CPP require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// Exactly two values are required, the dispatcher and a PointerEventData; any other
			// count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			MapClickDispatcher obj = (MapClickDispatcher)ToLua.CheckObject<MapClickDispatcher>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnBeginDrag(arg0);
			// Zero because nothing is pushed back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			// The managed exception becomes a Lua error rather than unwinding through native Lua
			// frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapClickDispatcher obj = (MapClickDispatcher)ToLua.CheckObject<MapClickDispatcher>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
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
			MapClickDispatcher obj = (MapClickDispatcher)ToLua.CheckObject<MapClickDispatcher>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This uses the same two-argument pattern as the drag stubs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapClickDispatcher obj = (MapClickDispatcher)ToLua.CheckObject<MapClickDispatcher>(L, 1);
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
	static int OnMapClickCallBack(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size. In Lua, obj:OnMapClickCallBack() gives a count
			// of 1, and obj:OnMapClickCallBack(fn) gives 2 (self plus fn).
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				MapClickDispatcher obj = (MapClickDispatcher)ToLua.CheckObject<MapClickDispatcher>(L, 1);
				obj.OnMapClickCallBack();
				return 0;
			}
			else if (count == 2)
			{
				MapClickDispatcher obj = (MapClickDispatcher)ToLua.CheckObject<MapClickDispatcher>(L, 1);
				// The Lua function in slot 2 is converted into the C# delegate type.
				MapClickDispatcher.OnRayCastResultsDelegate arg0 = (MapClickDispatcher.OnRayCastResultsDelegate)ToLua.CheckDelegate<MapClickDispatcher.OnRayCastResultsDelegate>(L, 2);
				obj.OnMapClickCallBack(arg0);
				return 0;
			}
			else
			{
				// Any other count, such as 0 or 3, is rejected here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MapClickDispatcher.OnMapClickCallBack");
			}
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
			// ToObject does no type check, so a non-Unity value fails in the cast below and is
			// reported by the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded equality, not plain reference comparison.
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
	static int get_onRayCastResultsDelegate(IntPtr L)
	{
		// The value is declared outside the try so the catch can pass it to toluaL_exception,
		// which pairs it with the nil-index message.
		object o = null;

		try
		{
			// A value in slot 1 that is not a MapClickDispatcher throws an InvalidCastException in
			// the cast below.
			o = ToLua.ToObject(L, 1);
			MapClickDispatcher obj = (MapClickDispatcher)o;
			MapClickDispatcher.OnRayCastResultsDelegate ret = obj.onRayCastResultsDelegate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onRayCastResultsDelegate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onRayCastResultsDelegate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapClickDispatcher obj = (MapClickDispatcher)o;
			// Assignment replaces any delegate already stored; it does not combine with it.
			MapClickDispatcher.OnRayCastResultsDelegate arg0 = (MapClickDispatcher.OnRayCastResultsDelegate)ToLua.CheckDelegate<MapClickDispatcher.OnRayCastResultsDelegate>(L, 2);
			obj.onRayCastResultsDelegate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onRayCastResultsDelegate on a nil value");
		}
	}
}
