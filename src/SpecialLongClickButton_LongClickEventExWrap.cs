/*
 * Makes SpecialLongClickButton.LongClickEventEx constructible from Lua. Register declares the
 * class with UnityEvent<float> as its base type and binds only New and __tostring. New accepts no
 * arguments, pushes a fresh event object and returns 1. Any argument raises a Lua error, and
 * managed exceptions are turned into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine.UI;

public class SpecialLongClickButton_LongClickEventExWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpecialLongClickButton.LongClickEventEx), typeof(UnityEvent<float>), null);
		L.RegFunction("New", new LuaCSFunction(SpecialLongClickButton_LongClickEventExWrap._CreateSpecialLongClickButton_LongClickEventEx));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSpecialLongClickButton_LongClickEventEx(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SpecialLongClickButton.LongClickEventEx o = new SpecialLongClickButton.LongClickEventEx();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SpecialLongClickButton.LongClickEventEx.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
