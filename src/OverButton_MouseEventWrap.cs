/*
 * Registers OverButton.MouseEvent under UnityEvent, so Lua scripts can create a new event with
 * New() and convert it to a string. Any other members come through the UnityEvent registration.
 */
using System;
using LuaInterface;

public class OverButton_MouseEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(OverButton.MouseEvent), typeof(UnityEngine.Events.UnityEvent), null);
		L.RegFunction("New", new LuaCSFunction(_CreateOverButton_MouseEvent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateOverButton_MouseEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form exists; New with any argument goes to the throw branch.
			if (count == 0)
			{
				OverButton.MouseEvent obj = new OverButton.MouseEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: OverButton.MouseEvent.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
