/*
 * Exposes the UnderLine component to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base and binds the SetUnderLine method, an equality metamethod, a tostring
 * metamethod and four get/set property pairs to the static callbacks below. Each callback reads
 * the instance from Lua stack slot 1 and any new value from slot 2. It returns how many values it
 * pushed. Exceptions are turned into Lua errors by toluaL_exception rather than escaping into
 * native code.
 */
using System;
using LuaInterface;

public class UnderLineWrap
{
	public static void Register(LuaState L)
	{
		// The strings given to RegFunction and RegVar are the keys Lua scripts index. They are
		// independent of the C# member names, so "UderLine" is matched as spelled.
		L.BeginClass(typeof(UnderLine), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetUnderLine", new LuaCSFunction(UnderLineWrap.SetUnderLine));
		L.RegFunction("__eq", new LuaCSFunction(UnderLineWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("UderLine", new LuaCSFunction(UnderLineWrap.get_UderLine), new LuaCSFunction(UnderLineWrap.set_UderLine));
		L.RegVar("Line_Image", new LuaCSFunction(UnderLineWrap.get_Line_Image), new LuaCSFunction(UnderLineWrap.set_Line_Image));
		L.RegVar("staticText", new LuaCSFunction(UnderLineWrap.get_staticText), new LuaCSFunction(UnderLineWrap.set_staticText));
		L.RegVar("type", new LuaCSFunction(UnderLineWrap.get_type), new LuaCSFunction(UnderLineWrap.set_type));
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method serve as a native Lua callback on ahead-of-time
	/// compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUnderLine(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is expected: the instance that Lua's colon call syntax passes
			// as self. CheckObject raises a Lua error if it is not an UnderLine.
			ToLua.CheckArgsCount(L, 1);
			UnderLine underLine = (UnderLine)ToLua.CheckObject<UnderLine>(L, 1);
			underLine.SetUnderLine();
			// Zero means no values are returned to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Casting both sides to UnityEngine.Object makes the comparison below use Unity's
			// overloaded ==, where a destroyed object compares equal to null.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = x == y;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UderLine(IntPtr L)
	{
		// obj is declared outside the try so the catch can hand it to toluaL_exception. That lets
		// a nil instance be reported with the given "attempt to index" message.
		object obj = null;
		int result;
		try
		{
			// Getters take the instance without a type check. A wrong type fails at the cast on
			// the next line and is caught below.
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			UnityEngine.GameObject uderLine = underLine.UderLine;
			// GameObject is sealed, so the value can be pushed as exactly that type.
			ToLua.PushSealed<UnityEngine.GameObject>(L, uderLine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UderLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Line_Image(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			UnityEngine.GameObject line_Image = underLine.Line_Image;
			ToLua.PushSealed<UnityEngine.GameObject>(L, line_Image);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Line_Image on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_staticText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			bool value = underLine.staticText;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index staticText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			UnderLine.Types types = underLine.type;
			// The enum value is pushed through the generic Push overload.
			ToLua.Push(L, types);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UderLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			// Unlike the instance in slot 1, the new value in slot 2 is type-checked. A
			// non-GameObject raises a Lua error before the field is changed.
			UnityEngine.GameObject uderLine = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			underLine.UderLine = uderLine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UderLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Line_Image(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			UnityEngine.GameObject line_Image = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			underLine.Line_Image = line_Image;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Line_Image on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_staticText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
			bool staticText = LuaDLL.luaL_checkboolean(L, 2);
			underLine.staticText = staticText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index staticText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnderLine underLine = (UnderLine)obj;
			// The enum value from slot 2 is checked against UnderLine.Types before it is assigned.
			UnderLine.Types type = (UnderLine.Types)ToLua.CheckObject(L, 2, typeof(UnderLine.Types));
			underLine.type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}
}
