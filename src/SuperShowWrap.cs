/*
 * Binds SuperShow into Lua so scripts can drive it. Register declares the class and maps each Lua
 * name to one static callback below. Method callbacks check the argument count, take the SuperShow
 * from stack position 1 and the rest from positions 2 and 3, call the matching SuperShow method
 * and push nothing back. Field callbacks come in getter and setter pairs that read or replace one
 * SuperShow field. Every callback catches any exception and hands it to toluaL_exception, so a
 * failure comes back as a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class SuperShowWrap
{
	public static void Register(LuaState L)
	{
		// SuperShow is registered with MonoBehaviour as its base type.
		L.BeginClass(typeof(SuperShow), typeof(UnityEngine.MonoBehaviour), null);
		// Each RegFunction maps a Lua method name to the callback of the same name; called with
		// Lua's colon syntax, as in obj:Init(), the SuperShow lands at position 1, where every
		// method callback expects it.
		L.RegFunction("Destroy", new LuaCSFunction(Destroy));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("InitDataItemData", new LuaCSFunction(InitDataItemData));
		L.RegFunction("InitDataItemImgData", new LuaCSFunction(InitDataItemImgData));
		L.RegFunction("UpdateDataItemData", new LuaCSFunction(UpdateDataItemData));
		L.RegFunction("UpdateDataItemLv", new LuaCSFunction(UpdateDataItemLv));
		L.RegFunction("UpdateDataItemName", new LuaCSFunction(UpdateDataItemName));
		L.RegFunction("UpdateDataItemState", new LuaCSFunction(UpdateDataItemState));
		L.RegFunction("UpdateDataItemToggleState", new LuaCSFunction(UpdateDataItemToggleState));
		L.RegFunction("UpdateDataItemImg", new LuaCSFunction(UpdateDataItemImg));
		L.RegFunction("UpdateBossID", new LuaCSFunction(UpdateBossID));
		L.RegFunction("UpdateBossFlag", new LuaCSFunction(UpdateBossFlag));
		// As metamethods, "__eq" makes Lua's == on two wrapped values run op_Equality, and
		// "__tostring" makes tostring use ToLua.op_ToString.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading a field name from Lua runs its get_
		// callback and assigning it runs set_, with the SuperShow at position 1 and, for a set,
		// the new value at position 2.
		L.RegVar("m_ScrollView", new LuaCSFunction(get_m_ScrollView), new LuaCSFunction(set_m_ScrollView));
		L.RegVar("prefabObj", new LuaCSFunction(get_prefabObj), new LuaCSFunction(set_prefabObj));
		L.RegVar("itemData", new LuaCSFunction(get_itemData), new LuaCSFunction(set_itemData));
		L.RegVar("itemImgData", new LuaCSFunction(get_itemImgData), new LuaCSFunction(set_itemImgData));
		L.RegVar("enHanceItemList", new LuaCSFunction(get_enHanceItemList), new LuaCSFunction(set_enHanceItemList));
		L.RegVar("ItemObjList", new LuaCSFunction(get_ItemObjList), new LuaCSFunction(set_ItemObjList));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) expects the object alone, so a call that passes extra arguments
			// fails before Destroy runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<SuperShow> rejects a position-1 value of another type, so the cast after
			// it does not meet a wrong type.
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			obj.Destroy();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			// The exception becomes a Lua error raised in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Same one-argument shape as Destroy: the SuperShow and nothing else.
			ToLua.CheckArgsCount(L, 1);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			obj.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitDataItemData(IntPtr L)
	{
		try
		{
			// Two arguments: the SuperShow and one string at position 2.
			ToLua.CheckArgsCount(L, 2);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.InitDataItemData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitDataItemImgData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			// ToVarObject converts whatever value sits at position 2; no type is checked here, and
			// InitDataItemImgData receives it as a plain object.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.InitDataItemImgData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDataItemData(IntPtr L)
	{
		try
		{
			// Three arguments: the SuperShow, an index at position 2 and a string at position 3;
			// the other UpdateDataItem string setters below use the same shape.
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			// luaL_checknumber yields a double, and the int cast drops the fraction toward zero,
			// so an index of 2.9 arrives as 2 and -0.5 as 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.UpdateDataItemData(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDataItemLv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			// Same truncating cast as in UpdateDataItemData, so a Lua index of 3.7 reaches
			// UpdateDataItemLv as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.UpdateDataItemLv(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDataItemName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.UpdateDataItemName(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDataItemState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.UpdateDataItemState(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDataItemToggleState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.UpdateDataItemToggleState(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDataItemImg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Position 3 goes through ToVarObject like InitDataItemImgData's argument, so any
			// value is passed on as an object.
			object arg1 = ToLua.ToVarObject(L, 3);
			obj.UpdateDataItemImg(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateBossID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			// Both positions 2 and 3 are truncated to int, so 7.5 arrives as 7 in either argument.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.UpdateBossID(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateBossFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SuperShow obj = (SuperShow)ToLua.CheckObject<SuperShow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Position 3 is read as a bool for the flag.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.UpdateBossFlag(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == is Unity's overload, so a destroyed object compares equal to
			// null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result was pushed, hence 1.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_ScrollView(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the position-1 value, with the
		// nil-index message, to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unlike the method callbacks, getters and setters take position 1 through ToObject
			// and a plain cast with no CheckObject; a nil there leaves obj null and the field
			// access throws NullReferenceException.
			SuperShow obj = (SuperShow)o;
			UnityEngine.Transform ret = obj.m_ScrollView;
			// The Transform goes out with Push; the list getters below use PushSealed.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ScrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prefabObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			UnityEngine.GameObject ret = obj.prefabObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			System.Collections.Generic.List<string> ret = obj.itemData;
			// The field's current List is pushed; a null field pushes whatever PushSealed makes of
			// null.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemImgData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			System.Collections.Generic.List<object> ret = obj.itemImgData;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemImgData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enHanceItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			System.Collections.Generic.List<EnhanceItem> ret = obj.enHanceItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enHanceItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemObjList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.ItemObjList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemObjList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_ScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			// CheckObject with typeof(Transform) rejects a value of another type before the field
			// is touched.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.m_ScrollView = arg0;
			// An assignment gives Lua nothing back, so 0 results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ScrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prefabObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.prefabObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			// The whole List replaces itemData; nothing is merged into the old one.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.itemData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemImgData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			// Only a List<object> is accepted here; CheckObject rejects a value of another type.
			System.Collections.Generic.List<object> arg0 = (System.Collections.Generic.List<object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<object>));
			obj.itemImgData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemImgData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enHanceItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			// The new list replaces enHanceItemList outright.
			System.Collections.Generic.List<EnhanceItem> arg0 = (System.Collections.Generic.List<EnhanceItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EnhanceItem>));
			obj.enHanceItemList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enHanceItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemObjList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperShow obj = (SuperShow)o;
			// Same replace-the-reference rule as the other list setters.
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.ItemObjList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemObjList on a nil value");
		}
	}
}
