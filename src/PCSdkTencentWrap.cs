/// <summary>
/// Exposes PCSdkTencent to Lua: init, onSdkInit, login and final take no arguments; pay and buy_vip
/// take one string each; open_web takes two strings and two integers. New builds an instance with
/// the parameterless constructor. Every callback checks the exact argument count first, forwards to
/// the static method of the same name and pushes no result. Exceptions become Lua errors.
/// </summary>
public class PCSdkTencentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkTencent), typeof(System.Object), null);
		L.RegFunction("init", new LuaInterface.LuaCSFunction(PCSdkTencentWrap.init));
		L.RegFunction("onSdkInit", new LuaInterface.LuaCSFunction(PCSdkTencentWrap.onSdkInit));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(PCSdkTencentWrap.login));
		L.RegFunction("pay", new LuaInterface.LuaCSFunction(PCSdkTencentWrap.pay));
		L.RegFunction("buy_vip", new LuaInterface.LuaCSFunction(PCSdkTencentWrap.buy_vip));
		L.RegFunction("open_web", new LuaInterface.LuaCSFunction(PCSdkTencentWrap.open_web));
		L.RegFunction("final", new LuaInterface.LuaCSFunction(PCSdkTencentWrap.final));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PCSdkTencentWrap._CreatePCSdkTencent));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePCSdkTencent(System.IntPtr L)
	{
		try
		{
			// The argument count picks the constructor; only zero is supported.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PCSdkTencent obj = new PCSdkTencent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PCSdkTencent.New");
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
			// The empty-argument check makes a colon call fail, because the colon adds the class
			// table as self.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkTencent.init();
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
			PCSdkTencent.onSdkInit();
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
			PCSdkTencent.login();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int pay(System.IntPtr L)
	{
		try
		{
			// Exactly one string; a second argument or a non-string fails before pay is called.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			PCSdkTencent.pay(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int buy_vip(System.IntPtr L)
	{
		try
		{
			// Same single-string contract as pay.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			PCSdkTencent.buy_vip(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int open_web(System.IntPtr L)
	{
		try
		{
			// Four arguments in order: two strings, then two numbers.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checknumber returns a double, and the cast truncates toward zero: 3.7 becomes 3
			// and -2.5 becomes -2.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			PCSdkTencent.open_web(arg0, arg1, arg2, arg3);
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
			// final takes no arguments, like init.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkTencent.final();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
