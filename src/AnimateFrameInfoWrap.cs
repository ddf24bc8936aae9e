/*
 * Exposes AnimateFrameInfo to Lua through a New constructor that takes a name and a duration,
 * string conversion, and read-write name and duration fields. Each function reads the object at
 * stack index 1 and its value from index 2, and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class AnimateFrameInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimateFrameInfo), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_CreateAnimateFrameInfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("name", new LuaCSFunction(get_name), new LuaCSFunction(set_name));
		L.RegVar("duration", new LuaCSFunction(get_duration), new LuaCSFunction(set_duration));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAnimateFrameInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Exactly two arguments are accepted, the name and then the duration. Any other count
			// raises the Lua error below.
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The Lua number is a double, and the cast to float rounds it, so 0.1 is stored as
				// the nearest float.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				AnimateFrameInfo obj = new AnimateFrameInfo(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AnimateFrameInfo.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		// o is declared outside the try so that the handler receives whatever argument 1 resolved
		// to, null included, along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimateFrameInfo obj = (AnimateFrameInfo)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			// Returning 1 tells Lua that one value, the name, was pushed. The setters return 0
			// because they push nothing.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimateFrameInfo obj = (AnimateFrameInfo)o;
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
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimateFrameInfo obj = (AnimateFrameInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimateFrameInfo obj = (AnimateFrameInfo)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}
}
