/*
 * Gives Lua access to Java objects on Android. GetCurrentActivity and GetJavaClass hand out
 * AndroidJavaObject handles. GetStatic, Get, Call and Invoke take such a handle back as their
 * first argument, together with a name. Handles go out through PushObject and come back through
 * ToObject. Call and Invoke also take a Lua table, handed to JProxy as a LuaTable; Call returns
 * nothing to Lua, and Invoke returns one integer.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for JProxy: its static Java bridge calls and the constructor. Each callback returns
/// the number of values it pushed.
/// </summary>
public class JProxyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JProxy), typeof(System.Object), null);
		L.RegFunction("GetCurrentActivity", GetCurrentActivity);
		L.RegFunction("GetJavaClass", GetJavaClass);
		L.RegFunction("GetStatic", GetStatic);
		L.RegFunction("Get", Get);
		L.RegFunction("Call", Call);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("New", _CreateJProxy);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateJProxy(IntPtr L)
	{
		try
		{
			// Only a call with no arguments constructs; JProxy.New(x) raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				JProxy obj = new JProxy();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: JProxy.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentActivity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.AndroidJavaObject o = JProxy.GetCurrentActivity();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetJavaClass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// AndroidJavaClass derives from AndroidJavaObject, so this result can be passed
			// straight back as the first argument of GetStatic, Get, Call or Invoke.
			UnityEngine.AndroidJavaClass o = JProxy.GetJavaClass(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStatic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject, not CheckObject: a nil object reaches JProxy, which answers nil for it.
			UnityEngine.AndroidJavaObject arg0 = (UnityEngine.AndroidJavaObject)ToLua.ToObject(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UnityEngine.AndroidJavaObject o = JProxy.GetStatic(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A value at index 1 that is neither nil nor an AndroidJavaObject fails this cast and
			// comes back as a Lua error.
			UnityEngine.AndroidJavaObject arg0 = (UnityEngine.AndroidJavaObject)ToLua.ToObject(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UnityEngine.AndroidJavaObject o = JProxy.Get(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Call(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.AndroidJavaObject arg0 = (UnityEngine.AndroidJavaObject)ToLua.ToObject(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// CheckLuaTable requires a table at index 3. The count check of 3 means it cannot be
			// left out, so a call with nothing to pass still needs a table such as {}.
			LuaTable arg2 = ToLua.CheckLuaTable(L, 3);
			JProxy.Call(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.AndroidJavaObject arg0 = (UnityEngine.AndroidJavaObject)ToLua.ToObject(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			LuaTable arg2 = ToLua.CheckLuaTable(L, 3);
			// The int from JProxy becomes the single Lua integer result, which is why this returns
			// 1 while Call returns 0.
			int o = JProxy.Invoke(arg0, arg1, arg2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
