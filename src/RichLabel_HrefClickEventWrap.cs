/*
 * Exposes RichLabel.HrefClickEvent to Lua with UnityEvent<String> as its base type, so that Lua
 * can build an instance with New and assign it to RichLabel.OnHrefClick.
 */
using System;
using LuaInterface;

public class RichLabel_HrefClickEventWrap
{
	public RichLabel_HrefClickEventWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RichLabel.HrefClickEvent), typeof(UnityEngine.Events.UnityEvent<String>));
		L.RegFunction("New", new LuaCSFunction(_CreateRichLabel_HrefClickEvent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 _CreateRichLabel_HrefClickEvent(IntPtr L)
	{
		Int32 result;
		try
		{
			Int32 i = LuaDLL.lua_gettop(L);
			// Only a call with no arguments creates an event; any argument makes New raise a Lua
			// error.
			if (i == 0)
			{
				RichLabel.HrefClickEvent o = new RichLabel.HrefClickEvent();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RichLabel.HrefClickEvent.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
