/*
 * Binds an EnhanceItem component for Lua: its item-update methods, equality, string conversion,
 * and read-write fields for the index, the area flag, the data string, the image data, a Lua
 * state, a Lua table and the boss id. Each function takes the component at stack index 1 and its
 * arguments from index 2 on. It converts them to the C# types the member expects and returns how
 * many values it pushed. Any exception thrown by a conversion or by the component is caught and
 * raised as a Lua error, so it does not escape into native code.
 */
using System;
using LuaInterface;

public class EnhanceItemWrap
{
	public static void Register(LuaState L)
	{
		// A null name keeps EnhanceItem as the Lua class name.
		L.BeginClass(typeof(EnhanceItem), typeof(UnityEngine.MonoBehaviour), null);
		// Init is one Lua name for two C# overloads; the function below picks the overload by
		// argument count.
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("OnValueChanged", new LuaCSFunction(OnValueChanged));
		L.RegFunction("UpdateItem", new LuaCSFunction(UpdateItem));
		L.RegFunction("UpdateItemLv", new LuaCSFunction(UpdateItemLv));
		L.RegFunction("UpdateItemName", new LuaCSFunction(UpdateItemName));
		L.RegFunction("UpdateItemState", new LuaCSFunction(UpdateItemState));
		L.RegFunction("UpdateBossID", new LuaCSFunction(UpdateBossID));
		L.RegFunction("UpdateItemToggleState", new LuaCSFunction(UpdateItemToggleState));
		L.RegFunction("UpdateItemFlag", new LuaCSFunction(UpdateItemFlag));
		L.RegFunction("UpdateItemImg", new LuaCSFunction(UpdateItemImg));
		L.RegFunction("UpdateScrollViewItems", new LuaCSFunction(UpdateScrollViewItems));
		L.RegFunction("UpdateScrollViewItemsWithTween", new LuaCSFunction(UpdateScrollViewItemsWithTween));
		L.RegFunction("SetSelectColor", new LuaCSFunction(SetSelectColor));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field gets both a getter and a setter, so Lua can read it and assign it as
		// item.field.
		L.RegVar("scrollViewItemIndex", new LuaCSFunction(get_scrollViewItemIndex), new LuaCSFunction(set_scrollViewItemIndex));
		L.RegVar("inRightArea", new LuaCSFunction(get_inRightArea), new LuaCSFunction(set_inRightArea));
		L.RegVar("data", new LuaCSFunction(get_data), new LuaCSFunction(set_data));
		L.RegVar("Imgdata", new LuaCSFunction(get_Imgdata), new LuaCSFunction(set_Imgdata));
		L.RegVar("lua", new LuaCSFunction(get_lua), new LuaCSFunction(set_lua));
		L.RegVar("table", new LuaCSFunction(get_table), new LuaCSFunction(set_table));
		L.RegVar("bossID", new LuaCSFunction(get_bossID), new LuaCSFunction(set_bossID));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument, the component included. item:Init() gives 1, and
			// item:Init(3) gives 2.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
				obj.Init();
				return 0;
			}
			else if (count == 2)
			{
				EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
				// The number is cast to int, which truncates toward zero, so 3.7 becomes 3 and
				// -3.7 becomes -3.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else
			{
				// With zero arguments, or with three or more, no overload matches and the call
				// fails with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhanceItem.Init");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnValueChanged(IntPtr L)
	{
		try
		{
			// Exactly two values must be on the stack, the component and the flag. Any other count
			// raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			// The flag must be a Lua boolean; a number or nil raises a Lua error rather than
			// counting as true or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnValueChanged(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			// CheckString takes the text at index 2. UpdateItemLv, UpdateItemName, UpdateItemState
			// and UpdateItemToggleState read their single argument the same way.
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpdateItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateItemLv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpdateItemLv(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateItemName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpdateItemName(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateItemState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpdateItemState(arg0);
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
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			// The boss id is truncated to int like Init's argument, so 12.9 passes 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateBossID(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateItemToggleState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpdateItemToggleState(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateItemFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UpdateItemFlag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateItemImg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			// ToVarObject accepts any Lua value and converts it to an object, so no type check
			// happens here, and the value goes to UpdateItemImg as it is.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.UpdateItemImg(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateScrollViewItems(IntPtr L)
	{
		try
		{
			// Four values are required: the component and three numbers, each narrowed from double
			// to float before the call.
			ToLua.CheckArgsCount(L, 4);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.UpdateScrollViewItems(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateScrollViewItemsWithTween(IntPtr L)
	{
		try
		{
			// Takes the same three numbers as UpdateScrollViewItems, in the same order; only the
			// method called differs.
			ToLua.CheckArgsCount(L, 4);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.UpdateScrollViewItemsWithTween(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSelectColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EnhanceItem obj = (EnhanceItem)ToLua.CheckObject<EnhanceItem>(L, 1);
			// The select flag is checked as a strict Lua boolean too.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSelectColor(arg0);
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
			// Both sides are cast to UnityEngine.Object, so comparing with a non-Unity value
			// raises an error instead of returning false.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed EnhanceItem as equal to null.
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
	static int get_scrollViewItemIndex(IntPtr L)
	{
		// o is kept outside the try so the handler gets the resolved object, or null when argument
		// 1 was nil, along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil self casts to null, and the field read then throws; the catch turns that into
			// a Lua error.
			EnhanceItem obj = (EnhanceItem)o;
			int ret = obj.scrollViewItemIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollViewItemIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inRightArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			bool ret = obj.inRightArea;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inRightArea on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			string ret = obj.data;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Imgdata(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			object ret = obj.Imgdata;
			// Imgdata is typed as object, so Push chooses the Lua representation from the value's
			// runtime type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Imgdata on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			LuaInterface.LuaState ret = obj.lua;
			// PushObject hands the stored LuaState to Lua as a C# object reference.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lua on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_table(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			LuaTable ret = obj.table;
			// The stored LuaTable is pushed back as the Lua table it refers to.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bossID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			int ret = obj.bossID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scrollViewItemIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			// A fractional index is truncated, so 2.5 stores 2. The value is not range-checked
			// here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.scrollViewItemIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollViewItemIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inRightArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			// The area flag must be a Lua boolean, the same check that OnValueChanged makes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.inRightArea = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inRightArea on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			// The new data must be a string at index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.data = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Imgdata(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			// Any Lua value is accepted and stored as an object, so a later read returns whatever
			// was set here.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.Imgdata = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Imgdata on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			// CheckObject with the LuaState type rejects any value that is not a LuaState object.
			LuaInterface.LuaState arg0 = (LuaInterface.LuaState)ToLua.CheckObject(L, 2, typeof(LuaInterface.LuaState));
			obj.lua = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lua on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_table(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			// CheckLuaTable requires a Lua table and stores a C# reference to it in the field.
			LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.table = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bossID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhanceItem obj = (EnhanceItem)o;
			// The boss id is truncated to int, as in UpdateBossID, so the getter only ever returns
			// whole numbers.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.bossID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossID on a nil value");
		}
	}
}
