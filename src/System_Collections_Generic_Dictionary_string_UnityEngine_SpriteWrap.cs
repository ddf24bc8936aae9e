/// <summary>
/// Exposes a Dictionary&lt;string, Sprite&gt; (HUDBaseMesh.allSprite) to Lua, with what scripts use to
/// fill and read it. Every callback below takes the Lua state, reads its arguments by stack position
/// (1 is the dictionary), returns how many values it pushed, and turns any .NET exception into a Lua
/// error.
/// </summary>
public class System_Collections_Generic_Dictionary_string_UnityEngine_SpriteWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers the generic Dictionary<string, Sprite> under the Lua name
		// Dictionary_string_UnityEngine_Sprite, with object as its base.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>), typeof(object), "Dictionary_string_UnityEngine_Sprite");
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("Remove", Remove);
		// "this" has a getter only, so it cannot be reassigned from Lua; key access goes through
		// the value its getter, _this, returns.
		L.RegVar("this", _this, null);
		// Count is read-only from Lua: its setter slot is null.
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			// _get_this and _set_this are not registered by name; they are reached only through
			// the binding that _this makes.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Same lookup as get_Item, so a missing key throws KeyNotFoundException here too.
			UnityEngine.Sprite o = obj[arg0];
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			// Three arguments: the dictionary, a string key and a Sprite.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Sprite arg1 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Sprite));
			// Indexer assignment adds the key or replaces its Sprite, so a repeated key never
			// fails here, unlike Add.
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			// Pushes the dictionary at position 1 again, so tolua_bindthis works on it at the top
			// of the stack.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			// tolua_bindthis pairs that value with _get_this and _set_this, and the one value
			// returned is what reading and writing entries by key through "this" use.
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A missing key raises an error instead of returning nil; ContainsKey tells first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			// A null key would make the Dictionary throw ArgumentNullException before any lookup.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj[arg0];
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Sprite arg1 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Sprite));
			// Same add-or-replace as _set_this; set_Item and Add differ only on an existing key.
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Sprite arg1 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Sprite));
			// Add throws ArgumentException when the key already exists, so a second Add of the
			// same key raises a Lua error where set_Item would replace.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			// Clear empties the dictionary in place; Count afterwards reads 0.
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// A missing key gives false, not an error.
			bool o = obj.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Remove pushes true when the key was there and removed, false when it was absent; an
			// absent key is not an error.
			bool o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Like the SuperShow field getters, Count takes position 1 with ToObject and a cast
			// rather than CheckObject; a nil there leaves obj null, and reading Count throws,
			// reported with the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)o;
			int ret = obj.Count;
			// The count is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
}
