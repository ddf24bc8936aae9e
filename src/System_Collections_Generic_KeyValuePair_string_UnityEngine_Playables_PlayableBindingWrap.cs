/// <summary>
/// Lets Lua scripts build and read KeyValuePair&lt;string, PlayableBinding&gt; values. Register
/// declares the type with no base type and maps New, ToString and read-only Key and Value
/// properties to static callbacks. Pairs are handled as value types: each callback reads the pair
/// from stack slot 1, reads or formats one member and pushes it, returning the count of pushed
/// values. Exceptions are caught and passed to toluaL_exception so they surface as Lua errors.
/// </summary>
public class System_Collections_Generic_KeyValuePair_string_UnityEngine_Playables_PlayableBindingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding>), null, "KeyValuePair_string_UnityEngine_Playables_PlayableBinding");
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateSystem_Collections_Generic_KeyValuePair_string_UnityEngine_Playables_PlayableBinding);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Key", get_Key, null);
		L.RegVar("Value", get_Value, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_KeyValuePair_string_UnityEngine_Playables_PlayableBinding(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two arguments give a pair from a string key and a PlayableBinding read through
			// StackTraits.
			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.Playables.PlayableBinding arg1 = LuaInterface.StackTraits<UnityEngine.Playables.PlayableBinding>.Check(L, 2);
				System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding> obj = new System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding>(arg0, arg1);
				LuaInterface.ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 0)
			{
				// With no arguments the pair is the struct default, with a null Key and a default
				// PlayableBinding Value.
				LuaInterface.ToLua.PushValue(L, default(System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding>));
				return 1;
			}
			else
			{
				// Any other count, such as one argument or three, is rejected.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.KeyValuePair<string,UnityEngine.Playables.PlayableBinding>.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding>));
			// KeyValuePair.ToString formats the pair as "[key, value]" using each part's own
			// string form.
			string o = obj.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Key(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Unboxes slot 1. A null o makes the unboxing cast throw NullReferenceException, which
			// the catch reports with o and the nil-index message.
			System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding>)o;
			string ret = obj.Key;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Key on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.KeyValuePair<string, UnityEngine.Playables.PlayableBinding>)o;
			// The catch handles the same null or wrong-type failures as in get_Key.
			UnityEngine.Playables.PlayableBinding ret = obj.Value;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}
}
