/// <summary>
/// Exposes the TaroFogWithDepth component to Lua: Register builds a Lua class table for it,
/// inheriting from PostProcessBase, and binds equality, string conversion and seven fog properties
/// to the static callbacks below. Each callback takes the target object from Lua stack slot 1 and
/// casts it. A getter reads one field and pushes it, returning 1. A setter reads the new value from
/// slot 2, writes it into the field and returns 0. Any exception is turned into a Lua error by
/// toluaL_exception, so no managed exception escapes into native Lua code, and no state is kept
/// between calls apart from the Lua stack.
/// </summary>
public class TaroFogWithDepthWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to this class
		// table; naming PostProcessBase as the base lets Lua look up members not registered here
		// on that class.
		L.BeginClass(typeof(TaroFogWithDepth), typeof(PostProcessBase), null);
		// Routes the Lua == operator to op_Equality, so Lua comparisons of two wrapped components
		// use UnityEngine.Object equality.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter: reading obj.fogDensity in Lua runs
		// get_fogDensity, and assigning to it runs set_fogDensity.
		L.RegVar("fogDensity", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.get_fogDensity), new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.set_fogDensity));
		L.RegVar("fogColor", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.get_fogColor), new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.set_fogColor));
		L.RegVar("fogHeightStart", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.get_fogHeightStart), new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.set_fogHeightStart));
		L.RegVar("fogHeightEnd", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.get_fogHeightEnd), new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.set_fogHeightEnd));
		L.RegVar("fogStart", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.get_fogStart), new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.set_fogStart));
		L.RegVar("fogEnd", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.get_fogEnd), new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.set_fogEnd));
		L.RegVar("enableDebug", new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.get_enableDebug), new LuaInterface.LuaCSFunction(TaroFogWithDepthWrap.set_enableDebug));
		// Closes the class table, so any later registration would not attach to this class.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback target, which ahead-of-time compiled platforms need to
	/// call a static managed method through a delegate from native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly two operands are expected; any other count throws and ends in the catch
			// below.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object makes == use Unity's overloaded operator rather than
			// plain reference equality; a value that is not a UnityEngine.Object throws
			// InvalidCastException here.
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// The return value tells Lua how many results were pushed, here the single boolean.
			result = 1;
		}
		catch (System.Exception e)
		{
			// The exception is turned into a Lua error, and whatever count the handler returns is
			// passed back to Lua.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fogDensity(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can hand the target, possibly null, to
		// the error handler.
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A non-TaroFogWithDepth value in slot 1 throws InvalidCastException; a nil yields
			// null and the field read below throws NullReferenceException; both reach the catch.
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			float fogDensity = taroFogWithDepth.fogDensity;
			// Lua numbers are doubles, so the float widens without loss, e.g. 0.5f pushes exactly
			// 0.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fogDensity);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The message names the field for the case where the target is nil, and o goes along
			// with it so the handler can see which target failed.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogDensity on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fogColor(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			UnityEngine.Color fogColor = taroFogWithDepth.fogColor;
			// Color is a struct, so Lua gets a copy; editing that copy in Lua leaves the component
			// unchanged until set_fogColor is called.
			LuaInterface.ToLua.Push(L, fogColor);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogColor on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fogHeightStart(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			float fogHeightStart = taroFogWithDepth.fogHeightStart;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fogHeightStart);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogHeightStart on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fogHeightEnd(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			float fogHeightEnd = taroFogWithDepth.fogHeightEnd;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fogHeightEnd);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogHeightEnd on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fogStart(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			float fogStart = taroFogWithDepth.fogStart;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fogStart);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogStart on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fogEnd(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			float fogEnd = taroFogWithDepth.fogEnd;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fogEnd);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogEnd on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableDebug(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			bool enableDebug = taroFogWithDepth.enableDebug;
			// Pushed as a Lua boolean, not as a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, enableDebug);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableDebug on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fogDensity(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			// Slot 2 must hold a number; narrowing double to float can lose precision, e.g. 0.1 is
			// stored as the nearest float, about 0.100000001.
			float fogDensity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			taroFogWithDepth.fogDensity = fogDensity;
			// Setters return 0 because they push no result onto the Lua stack.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogDensity on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fogColor(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			// ToColor reads the Color value from slot 2, the right-hand side of the Lua
			// assignment.
			UnityEngine.Color fogColor = LuaInterface.ToLua.ToColor(L, 2);
			// The struct is copied into the field, so later changes to the Lua-side value do not
			// reach the component.
			taroFogWithDepth.fogColor = fogColor;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogColor on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fogHeightStart(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			// No ordering against fogHeightEnd is enforced; any number is stored as given,
			// including a start above the end.
			float fogHeightStart = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			taroFogWithDepth.fogHeightStart = fogHeightStart;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogHeightStart on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fogHeightEnd(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			// Like the other setters, this writes only this one field, so start/end pairs changed
			// from Lua are updated one assignment at a time.
			float fogHeightEnd = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			taroFogWithDepth.fogHeightEnd = fogHeightEnd;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogHeightEnd on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fogStart(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			// fogStart and fogEnd are not checked against each other or clamped; the value is
			// stored as given.
			float fogStart = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			taroFogWithDepth.fogStart = fogStart;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogStart on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fogEnd(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			// Negative or zero values pass through unchanged; only the type of slot 2 is checked.
			float fogEnd = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			taroFogWithDepth.fogEnd = fogEnd;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fogEnd on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enableDebug(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaroFogWithDepth taroFogWithDepth = (TaroFogWithDepth)o;
			// Slot 2 must be a Lua boolean; the check is on the value's type, so a number such as
			// 1 is not taken as true.
			bool enableDebug = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			taroFogWithDepth.enableDebug = enableDebug;
			result = 0;
		}
		catch (System.Exception e)
		{
			// Failure handling matches the other setters, so a nil target reports the enableDebug
			// message instead of raising a managed exception.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableDebug on a nil value");
		}
		return result;
	}
}
