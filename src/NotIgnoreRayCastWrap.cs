/*
 * Makes NotIgnoreRayCast visible to Lua as a MonoBehaviour subclass with identity comparison,
 * string conversion and a read-only IsNotIgnoreRayCast flag. Each callback reads the receiver from
 * the Lua stack and pushes its result, and exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class NotIgnoreRayCastWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NotIgnoreRayCast), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter leaves the flag read-only from Lua.
		L.RegVar("IsNotIgnoreRayCast", new LuaCSFunction(get_IsNotIgnoreRayCast), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded equality treats a destroyed component as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNotIgnoreRayCast(IntPtr L)
	{
		object o = null;

		try
		{
			// No type check here; a nil receiver surfaces as an exception on the member access
			// below, and the catch reports it with the nil-index message.
			o = ToLua.ToObject(L, 1);
			NotIgnoreRayCast obj = (NotIgnoreRayCast)o;
			bool ret = obj.IsNotIgnoreRayCast;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNotIgnoreRayCast on a nil value");
		}
	}
}
