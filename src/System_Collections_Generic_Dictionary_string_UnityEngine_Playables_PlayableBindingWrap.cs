/// <summary>
/// Lets Lua scripts create and use a Dictionary&lt;string, PlayableBinding&gt; through the
/// LuaInterface binding layer. Register declares the class between BeginClass and EndClass and maps
/// each Lua-visible name to a static callback. Each callback follows the same steps: read the
/// receiver and arguments from the Lua stack by position, call the matching dictionary member, push
/// any results and return the number of values pushed. Any .NET exception is caught and handed to
/// toluaL_exception, which turns it into a Lua error instead of letting it leave the callback.
/// Count, Comparer, Keys and Values are registered with a null setter, so they are read-only from
/// Lua. Key lookup is offered both as the get_Item and set_Item methods and through the "this"
/// proxy.
/// </summary>
public class System_Collections_Generic_Dictionary_string_UnityEngine_Playables_PlayableBindingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type is object and the Lua-side name is the flattened generic name. Every
		// RegFunction and RegVar call must sit between this call and EndClass.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>), typeof(object), "Dictionary_string_UnityEngine_Playables_PlayableBinding");
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("ContainsValue", ContainsValue);
		L.RegFunction("GetObjectData", GetObjectData);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Remove", Remove);
		L.RegFunction("TryGetValue", TryGetValue);
		L.RegFunction("GetEnumerator", GetEnumerator);
		// Lua calls New; the single dispatcher below picks among six .NET constructors.
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_string_UnityEngine_Playables_PlayableBinding);
		// "this" has a getter only. Reading it runs _this, which hands indexer access to _get_this
		// and _set_this.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Count", get_Count, null);
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_string_UnityEngine_Playables_PlayableBinding(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives how many arguments Lua passed, because the callback's stack holds
			// only those arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber yields a double and the cast truncates toward zero, so 10.7 becomes
				// 10. A negative capacity makes the Dictionary constructor throw
				// ArgumentOutOfRangeException, which the catch turns into a Lua error.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<string, UnityEngine.Playables.PlayableBinding>>(L, 1))
			{
				System.Collections.Generic.IDictionary<string, UnityEngine.Playables.PlayableBinding> arg0 = (System.Collections.Generic.IDictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Collections.Generic.IEqualityComparer<string> arg0 = (System.Collections.Generic.IEqualityComparer<string>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<string, UnityEngine.Playables.PlayableBinding>, System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Collections.Generic.IDictionary<string, UnityEngine.Playables.PlayableBinding> arg0 = (System.Collections.Generic.IDictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// Reached for any other count, including three or more arguments, or for argument
				// types that match no branch.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<string,UnityEngine.Playables.PlayableBinding>.New");
			}
		}
		catch (System.Exception e)
		{
			// Also catches exceptions thrown by the constructors themselves.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// A missing key makes the indexer throw KeyNotFoundException, so Lua gets an error
			// rather than nil.
			UnityEngine.Playables.PlayableBinding o = obj[arg0];
			LuaInterface.ToLua.PushValue(L, o);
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
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Playables.PlayableBinding arg1 = LuaInterface.StackTraits<UnityEngine.Playables.PlayableBinding>.Check(L, 3);
			// Indexer assignment adds a new key or overwrites an existing one. Unlike Add, it
			// never fails on a duplicate.
			obj[arg0] = arg1;
			// Returns 0 because an assignment leaves no result for Lua.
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
			// Copies the receiver in slot 1 to the top of the stack so tolua_bindthis can pair it
			// with the getter and setter callbacks.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Playables.PlayableBinding o = obj[arg0];
			LuaInterface.ToLua.PushValue(L, o);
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
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Playables.PlayableBinding arg1 = LuaInterface.StackTraits<UnityEngine.Playables.PlayableBinding>.Check(L, 3);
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
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Playables.PlayableBinding arg1 = LuaInterface.StackTraits<UnityEngine.Playables.PlayableBinding>.Check(L, 3);
			// Dictionary.Add throws ArgumentException when the key already exists. This is the way
			// to insert from Lua that refuses duplicates, while set_Item overwrites.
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
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			// Leaves Count at 0. Keys and Values views taken earlier reflect the emptied
			// dictionary.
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
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Lookup uses the dictionary's own comparer, so the result depends on the comparer
			// passed to New.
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
	static int ContainsValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			UnityEngine.Playables.PlayableBinding arg0 = LuaInterface.StackTraits<UnityEngine.Playables.PlayableBinding>.Check(L, 2);
			// ContainsValue scans every entry and compares with the default equality comparer for
			// PlayableBinding, so its cost grows with Count.
			bool o = obj.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetObjectData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			// The serialization info must be a .NET object in slot 2. The streaming context in
			// slot 3 is read as a value type through StackTraits.
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeserialization(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			// ToVarObject takes slot 2 as any Lua value, so nil and plain Lua values are accepted
			// as the sender argument.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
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
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Pushes true only if the key was present and has been removed, and false for an
			// absent key.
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
	static int TryGetValue(System.IntPtr L)
	{
		try
		{
			// Three slots are required even though the third is never read. Lua must pass a
			// placeholder for the out parameter, for example d:TryGetValue("k", nil).
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Playables.PlayableBinding arg1;
			// On a miss, TryGetValue sets arg1 to default(PlayableBinding).
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.ToLua.PushValue(L, arg1);
			// Returns two values, the found flag and the binding. On a miss Lua still receives a
			// default binding after false, so callers should test the flag first.
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>));
			// The struct enumerator is boxed as the non-generic IEnumerator. Its Current then
			// yields each entry as a boxed KeyValuePair<string, PlayableBinding>.
			System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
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
		// o is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)o;
			// If slot 1 held nothing convertible, o is null here and reading Count throws
			// NullReferenceException, which the catch reports with that message.
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)o;
			// Returns the comparer the dictionary was built with, which could be one supplied to
			// New.
			System.Collections.Generic.IEqualityComparer<string> ret = obj.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Keys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)o;
			// Keys is a live view of the dictionary, so later Add, Remove or Clear calls show
			// through it.
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>.KeyCollection ret = obj.Keys;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Values(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>)o;
			// Values is likewise a live view, in the same order as Keys.
			System.Collections.Generic.Dictionary<string, UnityEngine.Playables.PlayableBinding>.ValueCollection ret = obj.Values;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}
