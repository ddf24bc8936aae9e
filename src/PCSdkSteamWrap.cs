/// <summary>
/// Exposes PCSdkSteam to Lua with its static lifecycle calls (init, onSdkInit, login, Destroy,
/// Update) and three string queries. Two static boolean fields, s_EverInialized and m_bInitialized,
/// can be both read and written from Lua. The call callbacks require exactly zero arguments and
/// return either nothing or one string. The field accessors take no receiver, because the fields
/// are static. Every callback converts exceptions into Lua errors.
/// </summary>
public class PCSdkSteamWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkSteam), typeof(System.Object), null);
		L.RegFunction("init", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.init));
		L.RegFunction("onSdkInit", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.onSdkInit));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.login));
		L.RegFunction("Destroy", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.Destroy));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.Update));
		L.RegFunction("GetSteamId", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.GetSteamId));
		L.RegFunction("GetAppId", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.GetAppId));
		L.RegFunction("GetAppLanguage", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.GetAppLanguage));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PCSdkSteamWrap._CreatePCSdkSteam));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Both flags are static fields bound as class variables, so a write from Lua changes the
		// value that C# code reads too.
		L.RegVar("s_EverInialized", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.get_s_EverInialized), new LuaInterface.LuaCSFunction(PCSdkSteamWrap.set_s_EverInialized));
		L.RegVar("m_bInitialized", new LuaInterface.LuaCSFunction(PCSdkSteamWrap.get_m_bInitialized), new LuaInterface.LuaCSFunction(PCSdkSteamWrap.set_m_bInitialized));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePCSdkSteam(System.IntPtr L)
	{
		try
		{
			// Only New() with no arguments builds a PCSdkSteam; any argument triggers the
			// invalid-arguments error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PCSdkSteam obj = new PCSdkSteam();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PCSdkSteam.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int init(System.IntPtr L)
	{
		try
		{
			// Zero arguments are required, so a colon call, which adds self, fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkSteam.init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int onSdkInit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkSteam.onSdkInit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int login(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkSteam.login();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Destroy takes no arguments; any failure inside it surfaces in Lua as an error.
			PCSdkSteam.Destroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Nothing here schedules Update; it runs only when Lua calls it.
			PCSdkSteam.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSteamId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The query result is pushed as a Lua string, and the callback returns 1 for that
			// single value.
			string o = PCSdkSteam.GetSteamId();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAppId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = PCSdkSteam.GetAppId();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAppLanguage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = PCSdkSteam.GetAppLanguage();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_s_EverInialized(System.IntPtr L)
	{
		try
		{
			// Static field, so no stack slot is read for a receiver.
			bool o = PCSdkSteam.s_EverInialized;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_s_EverInialized(System.IntPtr L)
	{
		try
		{
			// The new value comes from stack slot 2. luaL_checkboolean raises a Lua error if it is
			// not a boolean, so numbers such as 0 or 1 are rejected.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			PCSdkSteam.s_EverInialized = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_bInitialized(System.IntPtr L)
	{
		try
		{
			bool o = PCSdkSteam.m_bInitialized;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_bInitialized(System.IntPtr L)
	{
		try
		{
			// Same slot-2 boolean rule as the s_EverInialized setter.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			PCSdkSteam.m_bInitialized = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
