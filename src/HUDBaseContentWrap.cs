/*
 * Exposes the position, offset and depth fields of HUDBaseContent to Lua through tolua. Register
 * declares the class with System.Object as its base and binds each field name to a getter and a
 * setter callback. Every callback takes the target object from stack slot 1, and setters take the
 * new value from slot 2. Getters push one value and return 1, setters return 0. A null target or
 * an object of another type throws inside the try, and toluaL_exception turns that into a Lua
 * error.
 */
using System;
using LuaInterface;

public class HUDBaseContentWrap
{
	public static void Register(LuaState L)
	{
		// The RegVar calls only count for this class when they sit between BeginClass and
		// EndClass.
		L.BeginClass(typeof(HUDBaseContent), typeof(System.Object));
		L.RegVar("position", new LuaCSFunction(get_position), new LuaCSFunction(set_position));
		L.RegVar("offset", new LuaCSFunction(get_offset), new LuaCSFunction(set_offset));
		L.RegVar("depth", new LuaCSFunction(get_depth), new LuaCSFunction(set_depth));
		L.EndClass();
	}

	/// <summary>
	/// Native Lua calls these static methods, so AOT builds need this attribute to keep each one
	/// callable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		// Declared outside the try so the catch can pass the object to the error report.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseContent obj = (HUDBaseContent)o;
			UnityEngine.Vector3 ret = obj.position;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseContent obj = (HUDBaseContent)o;
			UnityEngine.Vector2 ret = obj.offset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseContent obj = (HUDBaseContent)o;
			float ret = obj.depth;
			// Depth goes to Lua as a plain number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseContent obj = (HUDBaseContent)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.position = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseContent obj = (HUDBaseContent)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseContent obj = (HUDBaseContent)o;
			// Slot 2 must hold a number, and Lua's double is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.depth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depth on a nil value");
		}
	}
}
