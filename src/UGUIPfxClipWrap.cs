/*
 * Exposes UGUIPfxClip to Lua. Register binds Init along with the __eq and __tostring metamethods.
 * Each binding reads its arguments from the Lua stack, calls the C# side and turns any thrown
 * exception into a Lua error instead of letting it escape.
 */
using System;
using LuaInterface;

public class UGUIPfxClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UGUIPfxClip), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The object itself is stack slot 1, so a Lua call obj:Init(rect, a, b) arrives as
			// four arguments.
			ToLua.CheckArgsCount(L, 4);
			UGUIPfxClip obj = (UGUIPfxClip)ToLua.CheckObject<UGUIPfxClip>(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			// The exception helper's return value is what this callback hands back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's equality operator, so a destroyed object compares equal
			// to null here.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
