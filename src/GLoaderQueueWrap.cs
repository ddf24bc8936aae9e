/*
 * Exposes GLoaderQueue to Lua through the ToLua binding layer. Register declares the class on a
 * LuaState and maps each Lua-visible name to one of the static callbacks below. Each callback
 * reads its arguments from the Lua stack, calls the matching GLoaderQueue member and pushes any
 * result back, returning the number of values pushed. Exceptions are caught in every callback and
 * handed to toluaL_exception, which raises them as Lua errors. A Lua script can create a queue
 * with New, add loaders, build callbacks with the delegate factories, assign them to the On*
 * properties and then call Load.
 */
using System;
using LuaInterface;

public class GLoaderQueueWrap
{
	public GLoaderQueueWrap()
	{
	}

	/// <summary>
	/// BeginClass and EndClass bracket the registration, so every RegFunction and RegVar between
	/// them attaches to the GLoaderQueue class table; registering outside that pair would not land
	/// on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GLoaderQueue), typeof(System.Object), null);
		L.RegFunction("AddLoader", new LuaCSFunction(AddLoader));
		L.RegFunction("AddLoaderAndLoad", new LuaCSFunction(AddLoaderAndLoad));
		L.RegFunction("Load", new LuaCSFunction(Load));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("New", new LuaCSFunction(_CreateGLoaderQueue));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and assigns these members like fields,
		// for example queue.maxConnection = 4.
		L.RegVar("maxConnection", new LuaCSFunction(get_maxConnection), new LuaCSFunction(set_maxConnection));
		L.RegVar("OnLoadComplete", new LuaCSFunction(get_OnLoadComplete), new LuaCSFunction(set_OnLoadComplete));
		L.RegVar("OnLoadProgress", new LuaCSFunction(get_OnLoadProgress), new LuaCSFunction(set_OnLoadProgress));
		L.RegVar("OnLoadError", new LuaCSFunction(get_OnLoadError), new LuaCSFunction(set_OnLoadError));
		// A null setter makes this member and the four below it read-only from Lua.
		L.RegVar("LoadRate", new LuaCSFunction(get_LoadRate), null);
		L.RegVar("Progress", new LuaCSFunction(get_Progress), null);
		L.RegVar("ProgressByteSize", new LuaCSFunction(get_ProgressByteSize), null);
		L.RegVar("CurrentLoadedCount", new LuaCSFunction(get_CurrentLoadedCount), null);
		L.RegVar("TotalLoadCount", new LuaCSFunction(get_TotalLoadCount), null);
		// The delegate factories are registered under the delegate type names, so Lua builds a
		// callback with GLoaderQueue.OnLoadErrorDelegate(fn) before assigning it to OnLoadError.
		L.RegFunction("OnLoadErrorDelegate", new LuaCSFunction(GLoaderQueue_OnLoadErrorDelegate));
		L.RegFunction("OnLoadProgressDelegate", new LuaCSFunction(GLoaderQueue_OnLoadProgressDelegate));
		L.RegFunction("OnLoadCompleteDelegate", new LuaCSFunction(GLoaderQueue_OnLoadCompleteDelegate));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGLoaderQueue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GLoaderQueue obj = new GLoaderQueue();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GLoaderQueue.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddLoader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GLoaderQueue obj = (GLoaderQueue)ToLua.CheckObject<GLoaderQueue>(L, 1);
			GBaseLoader arg0 = (GBaseLoader)ToLua.CheckObject<GBaseLoader>(L, 2);
			obj.AddLoader(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddLoaderAndLoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GLoaderQueue obj = (GLoaderQueue)ToLua.CheckObject<GLoaderQueue>(L, 1);
			GBaseLoader arg0 = (GBaseLoader)ToLua.CheckObject<GBaseLoader>(L, 2);
			obj.AddLoaderAndLoad(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GLoaderQueue obj = (GLoaderQueue)ToLua.CheckObject<GLoaderQueue>(L, 1);
			obj.Load();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GLoaderQueue obj = (GLoaderQueue)ToLua.CheckObject<GLoaderQueue>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxConnection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			// The Int32 value goes to Lua as an integer.
			Int32 ret = obj.maxConnection;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxConnection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnLoadComplete(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			GLoaderQueue.OnLoadCompleteDelegate ret = obj.OnLoadComplete;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadComplete on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnLoadProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			GLoaderQueue.OnLoadProgressDelegate ret = obj.OnLoadProgress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadProgress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnLoadError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			GLoaderQueue.OnLoadErrorDelegate ret = obj.OnLoadError;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			float ret = obj.LoadRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Progress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			float ret = obj.Progress;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Progress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProgressByteSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			float ret = obj.ProgressByteSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProgressByteSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentLoadedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			Int32 ret = obj.CurrentLoadedCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentLoadedCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalLoadCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			Int32 ret = obj.TotalLoadCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalLoadCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxConnection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			// The cast to int truncates toward zero, so 3.7 becomes 3 and -2.5 becomes -2.
			Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxConnection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxConnection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnLoadComplete(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			GLoaderQueue.OnLoadCompleteDelegate arg0 = (GLoaderQueue.OnLoadCompleteDelegate)ToLua.CheckDelegate<GLoaderQueue.OnLoadCompleteDelegate>(L, 2);
			obj.OnLoadComplete = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadComplete on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnLoadProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			GLoaderQueue.OnLoadProgressDelegate arg0 = (GLoaderQueue.OnLoadProgressDelegate)ToLua.CheckDelegate<GLoaderQueue.OnLoadProgressDelegate>(L, 2);
			obj.OnLoadProgress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadProgress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnLoadError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GLoaderQueue obj = (GLoaderQueue)o;
			GLoaderQueue.OnLoadErrorDelegate arg0 = (GLoaderQueue.OnLoadErrorDelegate)ToLua.CheckDelegate<GLoaderQueue.OnLoadErrorDelegate>(L, 2);
			obj.OnLoadError = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadError on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GLoaderQueue_OnLoadErrorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With a single argument the delegate calls the function alone. With two or more
			// arguments slot 2 must be a table, which the delegate binds as self for method-style
			// Lua functions; any further arguments are ignored.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<GLoaderQueue.OnLoadErrorDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<GLoaderQueue.OnLoadErrorDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, so the function always reports one result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GLoaderQueue_OnLoadProgressDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<GLoaderQueue.OnLoadProgressDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<GLoaderQueue.OnLoadProgressDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GLoaderQueue_OnLoadCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<GLoaderQueue.OnLoadCompleteDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<GLoaderQueue.OnLoadCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
