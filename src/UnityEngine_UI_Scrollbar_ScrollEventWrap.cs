/*
 * Exposes Scrollbar.ScrollEvent to Lua as a subclass of UnityEvent<float>, registering a New
 * constructor and __tostring.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Scrollbar_ScrollEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Scrollbar.ScrollEvent), typeof(UnityEngine.Events.UnityEvent<System.Single>));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_UI_Scrollbar_ScrollEvent));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_UI_Scrollbar_ScrollEvent(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New takes no arguments. It creates the event, pushes it, and returns 1 for that
			// single value. Passing any arguments raises a Lua error.
			if (count == 0)
			{
				UnityEngine.UI.Scrollbar.ScrollEvent obj = new UnityEngine.UI.Scrollbar.ScrollEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.Scrollbar.ScrollEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
