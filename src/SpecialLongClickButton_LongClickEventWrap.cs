/*
 * Makes SpecialLongClickButton.LongClickEvent constructible from Lua. Register names the
 * parameterless UnityEvent as the base type and binds only New and __tostring. New requires zero
 * arguments, pushes a new event and returns 1. Extra arguments raise a Lua error, and exceptions
 * pass through toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine.UI;

public class SpecialLongClickButton_LongClickEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpecialLongClickButton.LongClickEvent), typeof(UnityEvent), null);
		L.RegFunction("New", new LuaCSFunction(SpecialLongClickButton_LongClickEventWrap._CreateSpecialLongClickButton_LongClickEvent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSpecialLongClickButton_LongClickEvent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SpecialLongClickButton.LongClickEvent o = new SpecialLongClickButton.LongClickEvent();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SpecialLongClickButton.LongClickEvent.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
