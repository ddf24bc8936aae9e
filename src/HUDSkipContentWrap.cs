/*
 * Exposes HUDSkipContent's text, spritePrefix, startTime, duration and rise to Lua as read-write
 * properties of a class based on HUDBaseContent. Each getter takes the instance from stack index 1
 * and pushes the field. Each setter takes the new value from index 2. Numbers cross as Lua numbers
 * narrowed to float, and strings pass through CheckString. Failures, from a nil instance to a
 * wrong argument type, come back as Lua errors that name the field.
 */
using System;
using LuaInterface;

public class HUDSkipContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDSkipContent), typeof(HUDBaseContent));
		L.RegVar("text", new LuaCSFunction(get_text), new LuaCSFunction(set_text));
		L.RegVar("spritePrefix", new LuaCSFunction(get_spritePrefix), new LuaCSFunction(set_spritePrefix));
		L.RegVar("startTime", new LuaCSFunction(get_startTime), new LuaCSFunction(set_startTime));
		L.RegVar("duration", new LuaCSFunction(get_duration), new LuaCSFunction(set_duration));
		L.RegVar("rise", new LuaCSFunction(get_rise), new LuaCSFunction(set_rise));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		// Kept outside the try so the handler sees the object read from index 1, or null if it was
		// nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			string ret = obj.text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spritePrefix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			string ret = obj.spritePrefix;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spritePrefix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			float ret = obj.startTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			float ret = obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rise(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			float ret = obj.rise;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rise on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			string arg0 = ToLua.CheckString(L, 2);
			// An empty string makes Fill draw nothing. Each character is drawn with the sprite
			// named spritePrefix plus that character, so "12" with the default prefix needs
			// sprites skip_1 and skip_2.
			obj.text = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spritePrefix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Changing the prefix changes every sprite name Fill looks up, both for measuring
			// widths and for UVs.
			obj.spritePrefix = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spritePrefix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Fill measures progress from this against Time.time. A start later than now gives a
			// negative progress, so nothing is drawn until that time arrives. Once duration has
			// passed, drawing stops.
			obj.startTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Zero or a negative value makes Fill treat progress as 1 and draw nothing. With
			// duration 2, one second after startTime the progress is 0.5: the number has risen
			// half of rise and its alpha is 127.
			obj.duration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rise(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSkipContent obj = (HUDSkipContent)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Rise is applied linearly with progress: rise 60 at progress 0.25 lifts the text 15
			// units above the anchor.
			obj.rise = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rise on a nil value");
		}
	}
}
