/*
 * Binds the MonoBehaviour RollText to Lua: three methods that take no arguments, an equality
 * metamethod, and read-write access to five fields. Register must run before Lua can use the
 * class, since it declares each callback under its Lua name. Method callbacks check the exact
 * argument count and the receiver's type. Property callbacks fetch the receiver without checking
 * it first and rely on the catch to report a bad target. Each callback returns the number of
 * values it pushed, which is 0 for setters and void methods and 1 for getters.
 */
using System;
using LuaInterface;
using UnityEngine;

public class RollTextWrap
{
	public RollTextWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// MonoBehaviour is declared as the base type, and every RegFunction and RegVar call must
		// sit between BeginClass and EndClass.
		L.BeginClass(typeof(RollText), typeof(MonoBehaviour));
		L.RegFunction("InitData", new LuaCSFunction(InitData));
		L.RegFunction("PlayTween", new LuaCSFunction(PlayTween));
		L.RegFunction("StopPlayTween", new LuaCSFunction(StopPlayTween));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("speedTime", new LuaCSFunction(get_speedTime), new LuaCSFunction(set_speedTime));
		L.RegVar("isDefaultPlay", new LuaCSFunction(get_isDefaultPlay), new LuaCSFunction(set_isDefaultPlay));
		L.RegVar("isChangeFade", new LuaCSFunction(get_isChangeFade), new LuaCSFunction(set_isChangeFade));
		L.RegVar("mask", new LuaCSFunction(get_mask), new LuaCSFunction(set_mask));
		L.RegVar("textTSF", new LuaCSFunction(get_textTSF), new LuaCSFunction(set_textTSF));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 InitData(IntPtr L)
	{
		Int32 result;
		try
		{
			// Exactly one stack value, the RollText itself, is accepted; PlayTween and
			// StopPlayTween below check the same way.
			ToLua.CheckArgsCount(L, 1);
			RollText rollText = (RollText)ToLua.CheckObject<RollText>(L, 1);
			rollText.InitData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 PlayTween(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RollText rollText = (RollText)ToLua.CheckObject<RollText>(L, 1);
			rollText.PlayTween();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 StopPlayTween(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RollText rollText = (RollText)ToLua.CheckObject<RollText>(L, 1);
			rollText.StopPlayTween();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 op_Equality(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed RollText compares equal to nil-backed
			// or other destroyed references rather than by raw identity.
			Boolean b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_speedTime(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			// The receiver is kept in obj before the cast so that the catch can still report what
			// was found in slot 1.
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			Single speedTime = rollText.speedTime;
			// Widening float to double is exact, so Lua sees the stored speedTime unchanged.
			LuaDLL.lua_pushnumber(L, (Double)speedTime);
			result = 1;
		}
		catch (Exception e)
		{
			// The message is paired with obj, so a nil receiver can be reported as indexing
			// speedTime on a nil value.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index speedTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_isDefaultPlay(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			Boolean isDefaultPlay = rollText.isDefaultPlay;
			LuaDLL.lua_pushboolean(L, isDefaultPlay);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDefaultPlay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_isChangeFade(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			Boolean isChangeFade = rollText.isChangeFade;
			LuaDLL.lua_pushboolean(L, isChangeFade);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isChangeFade on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_mask(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			RectTransform mask = rollText.mask;
			ToLua.PushSealed<RectTransform>(L, mask);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mask on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_textTSF(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			RectTransform textTSF = rollText.textTSF;
			ToLua.PushSealed<RectTransform>(L, textTSF);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index textTSF on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_speedTime(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			// The Lua number is narrowed to float: a value of 0.1 from Lua is stored as the
			// nearest float, 0.100000001...
			Single speedTime = (Single)LuaDLL.luaL_checknumber(L, 2);
			rollText.speedTime = speedTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index speedTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_isDefaultPlay(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			// luaL_checkboolean checks the second value as a boolean before it is assigned;
			// isChangeFade below is set the same way.
			Boolean isDefaultPlay = LuaDLL.luaL_checkboolean(L, 2);
			rollText.isDefaultPlay = isDefaultPlay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDefaultPlay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_isChangeFade(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			Boolean isChangeFade = LuaDLL.luaL_checkboolean(L, 2);
			rollText.isChangeFade = isChangeFade;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isChangeFade on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_mask(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			// The non-generic CheckObject takes the expected type as an argument, and the result
			// is cast to RectTransform before it is stored; textTSF below follows the same path.
			RectTransform mask = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			rollText.mask = mask;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mask on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_textTSF(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			RectTransform textTSF = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			rollText.textTSF = textTSF;
			result = 0;
		}
		catch (Exception e)
		{
			// The receiver in obj goes to the error handler with a message naming textTSF, as in
			// every other property callback in this file.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index textTSF on a nil value");
		}
		return result;
	}
}
