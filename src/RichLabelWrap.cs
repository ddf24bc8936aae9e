/*
 * Exposes the UI text component RichLabel to Lua through ToLua bindings: its sizing, mesh and
 * parsing methods, an equality metamethod and its properties. Register declares the class to a
 * LuaState, and each static callback then reads its arguments from the Lua stack and calls the
 * matching RichLabel member. Each callback pushes any result back and returns how many values it
 * pushed. A C# exception is caught and handed to LuaDLL.toluaL_exception, so it becomes a Lua
 * error instead of crossing the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

public class RichLabelWrap
{
	/// <summary>
	/// The wrapper holds no state; every binding below is static and works only on the instance
	/// passed in from Lua.
	/// </summary>
	public RichLabelWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginClass must come first and EndClass last, since the RegFunction and RegVar calls
		// attach to the class that is currently open; BaseMeshEffect is declared as the base type.
		L.BeginClass(typeof(RichLabel), typeof(BaseMeshEffect));
		L.RegFunction("GetPreferredWidth", new LuaCSFunction(GetPreferredWidth));
		L.RegFunction("GetPreferredHeight", new LuaCSFunction(GetPreferredHeight));
		L.RegFunction("ModifyMesh", new LuaCSFunction(ModifyMesh));
		L.RegFunction("Rebuild", new LuaCSFunction(Rebuild));
		L.RegFunction("GetParamStr", new LuaCSFunction(GetParamStr));
		L.RegFunction("ParseColor", new LuaCSFunction(ParseColor));
		L.RegFunction("ParseHref", new LuaCSFunction(ParseHref));
		L.RegFunction("ParseImage", new LuaCSFunction(ParseImage));
		// Binding this as the __eq metamethod lets Lua's == on two RichLabel userdata use Unity's
		// object comparison instead of userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// NoBreakingSpace is a static member of RichLabel, so its getter and setter never read an
		// instance from the stack.
		L.RegVar("NoBreakingSpace", new LuaCSFunction(get_NoBreakingSpace), new LuaCSFunction(set_NoBreakingSpace));
		L.RegVar("text", new LuaCSFunction(get_text), new LuaCSFunction(set_text));
		L.RegVar("OnHrefClick", new LuaCSFunction(get_OnHrefClick), new LuaCSFunction(set_OnHrefClick));
		// ImageHolder, TextWidth and TextHeight are given a null setter, so Lua can read them
		// through this binding but cannot assign them.
		L.RegVar("ImageHolder", new LuaCSFunction(get_ImageHolder), null);
		L.RegVar("TextWidth", new LuaCSFunction(get_TextWidth), null);
		L.RegVar("TextHeight", new LuaCSFunction(get_TextHeight), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 GetPreferredWidth(IntPtr L)
	{
		Int32 result;
		try
		{
			// The call must have exactly two stack values, the label and the string; any other
			// count is rejected before the label is touched.
			ToLua.CheckArgsCount(L, 2);
			RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
			String s = ToLua.CheckString(L, 2);
			Single num = richLabel.GetPreferredWidth(s);
			LuaDLL.lua_pushnumber(L, (Double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 GetPreferredHeight(IntPtr L)
	{
		Int32 result;
		try
		{
			// The argument count picks the overload: with 2 values the width is fixed, and with 3
			// the caller supplies it.
			Int32 i = LuaDLL.lua_gettop(L);
			if (i == 2)
			{
				RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
				String s = ToLua.CheckString(L, 2);
				// With two arguments the fixed width 312 is passed, so
				// label:GetPreferredHeight("abc") measures the height of "abc" at width 312.
				Single priferredWidth = 312f;
				Single num = richLabel.GetPreferredHeight(s, priferredWidth);
				LuaDLL.lua_pushnumber(L, (Double)num);
				result = 1;
			}
			else if (i == 3)
			{
				RichLabel richLabel2 = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
				String s2 = ToLua.CheckString(L, 2);
				// The Lua number is narrowed from double to float before it is passed to
				// RichLabel.
				Single priferredWidth = (Single)LuaDLL.luaL_checknumber(L, 3);
				Single num2 = richLabel2.GetPreferredHeight(s2, priferredWidth);
				LuaDLL.lua_pushnumber(L, (Double)num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RichLabel.GetPreferredHeight");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 ModifyMesh(IntPtr L)
	{
		Int32 result;
		try
		{
			Int32 i = LuaDLL.lua_gettop(L);
			// Both branches need two stack values; the runtime type of the second value decides
			// whether the Mesh or the VertexHelper overload runs. Any other type reaches the throw
			// below.
			if (i == 2 && TypeChecker.CheckTypes<Mesh>(L, 2))
			{
				RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
				Mesh mesh = (Mesh)ToLua.ToObject(L, 2);
				richLabel.ModifyMesh(mesh);
				// ModifyMesh returns nothing, so no values are pushed and the count returned to
				// Lua is 0.
				result = 0;
			}
			else if (i == 2 && TypeChecker.CheckTypes<VertexHelper>(L, 2))
			{
				RichLabel richLabel2 = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
				VertexHelper vertexHelper = (VertexHelper)ToLua.ToObject(L, 2);
				richLabel2.ModifyMesh(vertexHelper);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RichLabel.ModifyMesh");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 Rebuild(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
			richLabel.Rebuild();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 GetParamStr(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
			String s = ToLua.CheckString(L, 2);
			// GetParamStr and the three Parse callbacks below share one shape: a label and a
			// string go in, and whatever string RichLabel's method returns is pushed as the single
			// result.
			String s2 = richLabel.GetParamStr(s);
			LuaDLL.lua_pushstring(L, s2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 ParseColor(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
			String s = ToLua.CheckString(L, 2);
			String s2 = richLabel.ParseColor(s);
			LuaDLL.lua_pushstring(L, s2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 ParseHref(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
			String s = ToLua.CheckString(L, 2);
			String s2 = richLabel.ParseHref(s);
			LuaDLL.lua_pushstring(L, s2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 ParseImage(IntPtr L)
	{
		Int32 result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RichLabel richLabel = (RichLabel)ToLua.CheckObject<RichLabel>(L, 1);
			String s = ToLua.CheckString(L, 2);
			String s2 = richLabel.ParseImage(s);
			LuaDLL.lua_pushstring(L, s2);
			result = 1;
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
			// Unity's overloaded == on UnityEngine.Object is used, so a destroyed object compares
			// equal to null rather than only matching by reference.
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
	private static Int32 get_NoBreakingSpace(IntPtr L)
	{
		Int32 result;
		try
		{
			LuaDLL.lua_pushstring(L, RichLabel.NoBreakingSpace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_text(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			// ToObject does no type check here; a wrong type fails at the cast below, and a nil
			// target fails when the property is read, and both land in the catch.
			obj = ToLua.ToObject(L, 1);
			RichLabel richLabel = (RichLabel)obj;
			String s = richLabel.text;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			// obj is passed along with the message so that the error report can tell a nil target
			// apart from other failures.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_OnHrefClick(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RichLabel richLabel = (RichLabel)obj;
			RichLabel.HrefClickEvent onHrefClick = richLabel.OnHrefClick;
			ToLua.PushObject(L, onHrefClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnHrefClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_ImageHolder(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RichLabel richLabel = (RichLabel)obj;
			RectTransform imageHolder = richLabel.ImageHolder;
			ToLua.PushSealed<RectTransform>(L, imageHolder);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ImageHolder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_TextWidth(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RichLabel richLabel = (RichLabel)obj;
			Single textWidth = richLabel.TextWidth;
			LuaDLL.lua_pushnumber(L, (Double)textWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TextWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_TextHeight(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RichLabel richLabel = (RichLabel)obj;
			Single textHeight = richLabel.TextHeight;
			LuaDLL.lua_pushnumber(L, (Double)textHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TextHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_NoBreakingSpace(IntPtr L)
	{
		Int32 result;
		try
		{
			// The new value is read from the second stack slot; the first slot is not read for
			// this static field.
			String noBreakingSpace = ToLua.CheckString(L, 2);
			RichLabel.NoBreakingSpace = noBreakingSpace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_text(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RichLabel richLabel = (RichLabel)obj;
			String text = ToLua.CheckString(L, 2);
			richLabel.text = text;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_OnHrefClick(IntPtr L)
	{
		object obj = null;
		Int32 result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RichLabel richLabel = (RichLabel)obj;
			// The value must already be a HrefClickEvent, for example one made with
			// HrefClickEvent.New, since CheckObject rejects other types.
			RichLabel.HrefClickEvent onHrefClick = (RichLabel.HrefClickEvent)ToLua.CheckObject<RichLabel.HrefClickEvent>(L, 2);
			richLabel.OnHrefClick = onHrefClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnHrefClick on a nil value");
		}
		return result;
	}
}
