/// <summary>
/// Binds PCSdkFlashDirect's static calls into Lua. Each of init, onSdkInit, login, recharge, start
/// and final forwards to the static method of the same name, and New builds an instance with the
/// parameterless constructor. Every forwarding callback checks the exact argument count before
/// reading anything, pushes no result and so returns zero. Exceptions thrown inside are converted
/// into Lua errors. This wrapper enforces no order among these calls; it passes each one straight
/// through.
/// </summary>
public class PCSdkFlashDirectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkFlashDirect), typeof(System.Object), null);
		L.RegFunction("init", new LuaInterface.LuaCSFunction(PCSdkFlashDirectWrap.init));
		L.RegFunction("onSdkInit", new LuaInterface.LuaCSFunction(PCSdkFlashDirectWrap.onSdkInit));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(PCSdkFlashDirectWrap.login));
		L.RegFunction("recharge", new LuaInterface.LuaCSFunction(PCSdkFlashDirectWrap.recharge));
		L.RegFunction("start", new LuaInterface.LuaCSFunction(PCSdkFlashDirectWrap.start));
		L.RegFunction("final", new LuaInterface.LuaCSFunction(PCSdkFlashDirectWrap.final));
		// Registered as New, so Lua writes PCSdkFlashDirect.New() to get an instance.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PCSdkFlashDirectWrap._CreatePCSdkFlashDirect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePCSdkFlashDirect(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. Only zero is accepted, so New(x)
			// raises the invalid-arguments error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PCSdkFlashDirect obj = new PCSdkFlashDirect();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PCSdkFlashDirect.New");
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
			// Zero arguments are required. A colon call such as PCSdkFlashDirect:init() passes the
			// class table as self and fails this check, so Lua must use a dot call.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkFlashDirect.init();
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
			PCSdkFlashDirect.onSdkInit();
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
			PCSdkFlashDirect.login();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int recharge(System.IntPtr L)
	{
		try
		{
			// Seven strings are read by position. Swapped arguments still pass the type check, so
			// callers must keep the parameter order of PCSdkFlashDirect.recharge.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			string arg4 = LuaInterface.ToLua.CheckString(L, 5);
			string arg5 = LuaInterface.ToLua.CheckString(L, 6);
			string arg6 = LuaInterface.ToLua.CheckString(L, 7);
			PCSdkFlashDirect.recharge(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int start(System.IntPtr L)
	{
		try
		{
			// start, like init, takes no arguments, so a colon call fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkFlashDirect.start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int final(System.IntPtr L)
	{
		try
		{
			// final follows the same zero-argument rule, and any exception it throws becomes a Lua
			// error through the catch below.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkFlashDirect.final();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
