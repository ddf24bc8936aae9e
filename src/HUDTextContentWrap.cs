/*
 * Binds HUDTextContent's text, fontSize and colorIndex as Lua properties on a class based on
 * HUDBaseContent. The two int fields go out through lua_pushinteger and come in through
 * luaL_checknumber cast to int. Text goes through CheckString and lua_pushstring. Each callback
 * takes the instance from stack index 1 and reports any exception as a Lua error with the field's
 * message.
 */
using System;
using LuaInterface;

public class HUDTextContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDTextContent), typeof(HUDBaseContent));
		L.RegVar("text", new LuaCSFunction(get_text), new LuaCSFunction(set_text));
		L.RegVar("fontSize", new LuaCSFunction(get_fontSize), new LuaCSFunction(set_fontSize));
		L.RegVar("colorIndex", new LuaCSFunction(get_colorIndex), new LuaCSFunction(set_colorIndex));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDTextContent obj = (HUDTextContent)o;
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
	static int get_fontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDTextContent obj = (HUDTextContent)o;
			int ret = obj.fontSize;
			// Pushed as a Lua integer rather than a float, so Lua reads it back as a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_colorIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDTextContent obj = (HUDTextContent)o;
			int ret = obj.colorIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDTextContent obj = (HUDTextContent)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDTextContent obj = (HUDTextContent)o;
			// The cast truncates toward zero, so 18.9 becomes 18 and -0.5 becomes 0. Fill then
			// asks the font for glyphs at that size.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.fontSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_colorIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDTextContent obj = (HUDTextContent)o;
			// The same truncation applies. The index is not checked against the mesh's colours
			// here; Fill passes it straight to mesh.Color.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.colorIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorIndex on a nil value");
		}
	}
}
