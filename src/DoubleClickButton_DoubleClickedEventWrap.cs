/*
 * Registers DoubleClickButton.DoubleClickedEvent with Lua as a subclass of UnityEvent and gives it
 * a New constructor and tostring. New is valid only when called with no arguments, and it pushes a
 * fresh event object.
 */
using System;
using LuaInterface;

public class DoubleClickButton_DoubleClickedEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DoubleClickButton.DoubleClickedEvent), typeof(global::UnityEngine.Events.UnityEvent), null);
		L.RegFunction("New", new LuaCSFunction(DoubleClickButton_DoubleClickedEventWrap._CreateDoubleClickButton_DoubleClickedEvent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDoubleClickButton_DoubleClickedEvent(IntPtr L)
	{
		int num;
		try
		{
			// lua_gettop gives the argument count; any non-zero count, such as New(1), raises a
			// Lua error instead of constructing an event.
			int num2 = LuaDLL.lua_gettop(L);
			if (num2 == 0)
			{
				DoubleClickButton.DoubleClickedEvent doubleClickedEvent = new DoubleClickButton.DoubleClickedEvent();
				ToLua.PushObject(L, doubleClickedEvent);
				num = 1;
			}
			else
			{
				num = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DoubleClickButton.DoubleClickedEvent.New");
			}
		}
		catch (Exception ex)
		{
			num = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return num;
	}
}
