/*
 * Binds UnityEngine.AndroidJavaProxy as a Lua class with a New constructor, the Invoke, equals,
 * hashCode and toString methods, and a read-only javaInterface field. Register installs these
 * between BeginClass and EndClass. Each callback then validates its stack arguments, either builds
 * a new proxy or calls a member of the proxy in slot 1, and pushes one result. Overloads are
 * chosen by the runtime type of an argument, and C# exceptions become Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_AndroidJavaProxyWrap
{
	#region Register LuaMethod

	private static LuaCSFunction invokeFunc;
	private static LuaCSFunction equalsFunc;
	private static LuaCSFunction hashCodeFunc;
	private static LuaCSFunction toStringFunc;
	private static LuaCSFunction newFunc;
	private static LuaCSFunction opToStringFunc;
	private static LuaCSFunction getJavaInterfaceFunc;

	#endregion

	#region Lua Binding

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AndroidJavaProxy), typeof(System.Object), null);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("equals", equals);
		L.RegFunction("hashCode", hashCode);
		L.RegFunction("toString", toString);
		// Lua code creates proxies through New, which maps to the constructor callback rather than
		// to a method of the same name.
		L.RegFunction("New", _CreateUnityEngine_AndroidJavaProxy);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so Lua can read javaInterface but not assign it.
		L.RegVar("javaInterface", get_javaInterface, null);
		L.EndClass();
	}

	#endregion

	#region Register Func
	

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AndroidJavaProxy(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A single argument selects the constructor, either an AndroidJavaClass object or a
			// string; any other type, or any other count, reaches the error branch.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AndroidJavaClass>(L, 1))
			{
				UnityEngine.AndroidJavaClass arg0 = (UnityEngine.AndroidJavaClass)ToLua.ToObject(L, 1);
				UnityEngine.AndroidJavaProxy obj = new UnityEngine.AndroidJavaProxy(arg0);
				// PushObject wraps the new proxy as a Lua object, so the methods registered above
				// can be called on it.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				UnityEngine.AndroidJavaProxy obj = new UnityEngine.AndroidJavaProxy(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AndroidJavaProxy.New");
			}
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
			int count = LuaDLL.lua_gettop(L);

			// The typed AndroidJavaObject[] test comes before the object[] test so that such an
			// array reaches the typed Invoke overload; slot 1 holds the proxy and slot 2 the
			// method name.
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.AndroidJavaObject[]>(L, 3))
			{
				UnityEngine.AndroidJavaProxy obj = (UnityEngine.AndroidJavaProxy)ToLua.CheckObject<UnityEngine.AndroidJavaProxy>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.AndroidJavaObject[] arg1 = ToLua.ToObjectArray<UnityEngine.AndroidJavaObject>(L, 3);
				UnityEngine.AndroidJavaObject o = obj.Invoke(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Object[]>(L, 3))
			{
				UnityEngine.AndroidJavaProxy obj = (UnityEngine.AndroidJavaProxy)ToLua.CheckObject<UnityEngine.AndroidJavaProxy>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Object[] arg1 = ToLua.ToObjectArray(L, 3);
				UnityEngine.AndroidJavaObject o = obj.Invoke(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AndroidJavaProxy.Invoke");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.AndroidJavaProxy obj = (UnityEngine.AndroidJavaProxy)ToLua.CheckObject<UnityEngine.AndroidJavaProxy>(L, 1);
			UnityEngine.AndroidJavaObject arg0 = (UnityEngine.AndroidJavaObject)ToLua.CheckObject<UnityEngine.AndroidJavaObject>(L, 2);
			// Compares the proxy with the AndroidJavaObject in slot 2 and returns the answer to
			// Lua as a boolean.
			var ret = obj.equals(arg0);
			LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int hashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.AndroidJavaProxy obj = (UnityEngine.AndroidJavaProxy)ToLua.CheckObject<UnityEngine.AndroidJavaProxy>(L, 1);
			var ret = obj.hashCode();
			LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.AndroidJavaProxy obj = (UnityEngine.AndroidJavaProxy)ToLua.CheckObject<UnityEngine.AndroidJavaProxy>(L, 1);
			var ret = obj.toString();
			LuaDLL.lua_pushstring(L, ret);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_javaInterface(IntPtr L)
	{
		// o is declared outside the try so that the catch block can pass whatever was read from
		// slot 1 to toluaL_exception, together with the nil-value message.
		object o = null;

		try
		{
			// ToObject does no type check; the cast that follows throws if slot 1 holds another
			// type, and that error also lands in the catch block.
			o = ToLua.ToObject(L, 1);
			UnityEngine.AndroidJavaProxy obj = (UnityEngine.AndroidJavaProxy)o;
			var ret = obj.javaInterface;
			ToLua.PushObject(L, ret);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index javaInterface on a nil value");
		}
	}

	#endregion
}
