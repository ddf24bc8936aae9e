/*
 * Exposes the static UnityEngine.AndroidJNIHelper API to Lua scripts through tolua callbacks.
 * Register runs on a LuaState and binds each callback under its Lua name, along with a debug
 * property that has a getter and a setter. Each callback reads its arguments from the Lua stack
 * and picks a C# overload by argument count. Where counts tie, it picks by the runtime type of a
 * later argument. It then calls the helper, pushes the result and returns how many values it
 * pushed. Pointer results go back to Lua as light userdata, and C# exceptions become Lua errors
 * through toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_AndroidJNIHelperWrap
{
	#region Register LuaMethod

	private static LuaCSFunction getConstructorIDFunc;
	private static LuaCSFunction getMethodIDFunc;
	private static LuaCSFunction getFieldIDFunc;
	private static LuaCSFunction createJavaRunnableFunc;
	private static LuaCSFunction createJavaProxyFunc;
	private static LuaCSFunction convertToJNIArrayFunc;
	private static LuaCSFunction createJNIArgArrayFunc;
	private static LuaCSFunction deleteJNIArgArrayFunc;
	private static LuaCSFunction getSignatureFunc;
	private static LuaCSFunction opToStringFunc;
	private static LuaCSFunction getDebugFunc;
	private static LuaCSFunction setDebugFunc;

	#endregion

	#region Lua Binding

	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, which open and close
	/// the Lua class for AndroidJNIHelper; its base is given as System.Object.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AndroidJNIHelper), typeof(System.Object), null);
		L.RegFunction("GetConstructorID", GetConstructorID);
		L.RegFunction("GetMethodID", GetMethodID);
		L.RegFunction("GetFieldID", GetFieldID);
		L.RegFunction("CreateJavaRunnable", CreateJavaRunnable);
		L.RegFunction("CreateJavaProxy", CreateJavaProxy);
		L.RegFunction("ConvertToJNIArray", ConvertToJNIArray);
		L.RegFunction("CreateJNIArgArray", CreateJNIArgArray);
		L.RegFunction("DeleteJNIArgArray", DeleteJNIArgArray);
		L.RegFunction("GetSignature", GetSignature);
		// __tostring maps to the shared ToLua.op_ToString, so converting the class to a string in
		// Lua goes through that common handler rather than a member of this wrapper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// debug becomes a Lua field backed by get_debug and set_debug, so reading or assigning it
		// in Lua runs those callbacks.
		L.RegVar("debug", get_debug, set_debug);
		L.EndClass();
	}

	#endregion

	#region Register Func
	

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConstructorID(IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count first; with two arguments, the type of slot 2
			// decides between the object[] branch and the string branch, tried in that order.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetConstructorID(arg0);
				// The ID is pushed as light userdata, which is a bare pointer value that Lua
				// neither owns nor garbage-collects.
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Object[]>(L, 2))
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.Object[] arg1 = ToLua.ToObjectArray(L, 2);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetConstructorID(arg0, arg1);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetConstructorID(arg0, arg1);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else
			{
				// Any other shape, such as three arguments or a second argument that matches
				// neither type, raises a Lua error naming the method, and the helper is not
				// called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AndroidJNIHelper.GetConstructorID");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown by the helper or by argument conversion are caught here and turned
			// into a Lua error, so they do not propagate out of the native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMethodID(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Counts 2 and 3 use strict CheckString on each string argument, so a non-string
			// raises a Lua error; only count 4 inspects types before choosing a branch.
			if (count == 2)
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetMethodID(arg0, arg1);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetMethodID(arg0, arg1, arg2);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Object[], System.Boolean>(L, 3))
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.Object[] arg2 = ToLua.ToObjectArray(L, 3);
				// Plain lua_toboolean is enough here because the CheckTypes test has already
				// matched slot 4 as a boolean.
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetMethodID(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.String, System.Boolean>(L, 3))
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.ToString(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetMethodID(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AndroidJNIHelper.GetMethodID");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFieldID(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetFieldID(arg0, arg1);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetFieldID(arg0, arg1, arg2);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				// Unlike GetMethodID, the four-argument form tests no types beforehand;
				// luaL_checkboolean raises a Lua error if slot 4 is not a boolean.
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				System.IntPtr o = UnityEngine.AndroidJNIHelper.GetFieldID(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushlightuserdata(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AndroidJNIHelper.GetFieldID");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateJavaRunnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckDelegate turns the Lua value in slot 1 into an AndroidJavaRunnable delegate;
			// the pointer the helper returns is pushed as light userdata, like the IDs.
			UnityEngine.AndroidJavaRunnable arg0 = (UnityEngine.AndroidJavaRunnable)ToLua.CheckDelegate<UnityEngine.AndroidJavaRunnable>(L, 1);
			System.IntPtr o = UnityEngine.AndroidJNIHelper.CreateJavaRunnable(arg0);
			LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateJavaProxy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.AndroidJavaProxy arg0 = (UnityEngine.AndroidJavaProxy)ToLua.CheckObject<UnityEngine.AndroidJavaProxy>(L, 1);
			System.IntPtr o = UnityEngine.AndroidJNIHelper.CreateJavaProxy(arg0);
			LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertToJNIArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Array arg0 = (System.Array)ToLua.CheckObject<System.Array>(L, 1);
			System.IntPtr o = UnityEngine.AndroidJNIHelper.ConvertToJNIArray(arg0);
			LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateJNIArgArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Object[] arg0 = ToLua.CheckObjectArray(L, 1);
			// The jvalue array goes back to Lua through ToLua.Push as an array value, not as a
			// pointer, so Lua can later hand it to DeleteJNIArgArray.
			UnityEngine.jvalue[] o = UnityEngine.AndroidJNIHelper.CreateJNIArgArray(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteJNIArgArray(IntPtr L)
	{
		try
		{
			// Takes an object array and a jvalue array, the pair that CreateJNIArgArray consumes
			// and produces; nothing is pushed, so the callback returns 0 results.
			ToLua.CheckArgsCount(L, 2);
			System.Object[] arg0 = ToLua.CheckObjectArray(L, 1);
			UnityEngine.jvalue[] arg1 = ToLua.CheckStructArray<UnityEngine.jvalue>(L, 2);
			UnityEngine.AndroidJNIHelper.DeleteJNIArgArray(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSignature(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Test order decides which overload an array reaches: the object[] branch is tried
			// first, and the general Object branch takes what is left.
			if (count == 1 && TypeChecker.CheckTypes<System.Object[]>(L, 1))
			{
				System.Object[] arg0 = ToLua.ToObjectArray(L, 1);
				System.String o = UnityEngine.AndroidJNIHelper.GetSignature(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Object>(L, 1))
			{
				// ToVarObject reads slot 1 as a general object for the single-value overload.
				System.Object arg0 = ToLua.ToVarObject(L, 1);
				System.String o = UnityEngine.AndroidJNIHelper.GetSignature(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AndroidJNIHelper.GetSignature");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_debug(IntPtr L)
	{
		try
		{
			// Reads the static AndroidJNIHelper.debug flag without reading any argument from the
			// stack.
			LuaDLL.lua_pushboolean(L, UnityEngine.AndroidJNIHelper.debug);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_debug(IntPtr L)
	{
		try
		{
			// In this property setter the new value sits in slot 2, and slot 1 is not read; a
			// non-boolean raises a Lua error before the flag changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.AndroidJNIHelper.debug = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	#endregion
}
