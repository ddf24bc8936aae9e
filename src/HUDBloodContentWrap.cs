/*
 * Exposes HUDBloodContent's value, width, height, bgSprite and fgSprite to Lua as read-write
 * properties of a class registered with HUDBaseContent as its base type. The RegVar calls sit
 * between BeginClass and EndClass, which open and close the class being described. Every callback
 * finds the instance at stack index 1. Getters push the field and return 1. Setters take the new
 * value from index 2, store it and return 0. Any exception, from a nil instance to a wrongly typed
 * one, comes back as a Lua error carrying the field's own message.
 */
using System;
using LuaInterface;

public class HUDBloodContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDBloodContent), typeof(HUDBaseContent));
		L.RegVar("value", new LuaCSFunction(get_value), new LuaCSFunction(set_value));
		L.RegVar("width", new LuaCSFunction(get_width), new LuaCSFunction(set_width));
		L.RegVar("height", new LuaCSFunction(get_height), new LuaCSFunction(set_height));
		L.RegVar("bgSprite", new LuaCSFunction(get_bgSprite), new LuaCSFunction(set_bgSprite));
		L.RegVar("fgSprite", new LuaCSFunction(get_fgSprite), new LuaCSFunction(set_fgSprite));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		// Declared outside the try so the catch can hand the error handler whatever was read from
		// index 1, which is null when the instance was nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil instance leaves obj null, so the field read throws. A non-nil value of another
			// type fails this cast. Both cases land in the catch.
			HUDBloodContent obj = (HUDBloodContent)o;
			float ret = obj.value;
			// The float goes out as a Lua number, and that single result is why the callback
			// returns 1.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			float ret = obj.width;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			float ret = obj.height;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bgSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			string ret = obj.bgSprite;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bgSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fgSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			string ret = obj.fgSprite;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fgSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			// luaL_checknumber raises a Lua error when index 2 is not a number, and the double is
			// narrowed to float. Nothing limits the range here because Fill clamps value to 0..1:
			// 1.5 draws a full bar, and -0.2 gives a fill of 0, so only the background is drawn.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			// Width is not checked either. Fill centres the bar on the anchor, so the default 80
			// starts the bar 40 units left of it, and value 0.25 fills 20 units.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bgSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			// The name is not resolved here; Fill passes it to mesh.SpriteUV each time it draws.
			string arg0 = ToLua.CheckString(L, 2);
			obj.bgSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bgSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fgSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBloodContent obj = (HUDBloodContent)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.fgSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fgSprite on a nil value");
		}
	}
}
