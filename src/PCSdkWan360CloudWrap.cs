/// <summary>
/// Exposes the static members of PCSdkWan360Cloud to Lua through LuaInterface. Register binds each
/// Lua name to a wrapper. Each wrapper checks the argument count, converts each stack argument to
/// its C# type, calls the static method and pushes any int result back. If an exception occurs
/// inside a wrapper, it is caught and reported to Lua as an error through toluaL_exception.
/// </summary>
public class PCSdkWan360CloudWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction call must come between BeginClass and EndClass so that the names
		// attach to the PCSdkWan360Cloud table, whose base is System.Object.
		L.BeginClass(typeof(PCSdkWan360Cloud), typeof(System.Object), null);
		L.RegFunction("GetTokenBuff", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap.GetTokenBuff));
		L.RegFunction("GoPayUrl", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap.GoPayUrl));
		L.RegFunction("init", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap.init));
		L.RegFunction("onSdkInit", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap.onSdkInit));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap.login));
		L.RegFunction("recharge", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap.recharge));
		L.RegFunction("anyRecharge", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap.anyRecharge));
		// New is bound to _CreatePCSdkWan360Cloud, so Lua builds instances only through that
		// wrapper.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PCSdkWan360CloudWrap._CreatePCSdkWan360Cloud));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePCSdkWan360Cloud(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object. Any other count raises the Lua
			// error below.
			if (count == 0)
			{
				PCSdkWan360Cloud obj = new PCSdkWan360Cloud();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PCSdkWan360Cloud.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTokenBuff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Argument 1 must be a System.Text.StringBuilder object held by Lua; a plain Lua
			// string fails the type check.
			System.Text.StringBuilder arg0 = (System.Text.StringBuilder)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Text.StringBuilder));
			// The second argument is a Lua number cast to int, so any fractional part is dropped,
			// for example 256.9 becomes 256.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = PCSdkWan360Cloud.GetTokenBuff(arg0, arg1);
			// The method's int result goes back to Lua as an integer, and the wrapper reports one
			// result.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GoPayUrl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// GoPayUrl takes a single string and returns an int, which is pushed as the call's
			// only result.
			int o = PCSdkWan360Cloud.GoPayUrl(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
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
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkWan360Cloud.init();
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
			PCSdkWan360Cloud.onSdkInit();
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
			PCSdkWan360Cloud.login();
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
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// recharge follows the same pattern as GoPayUrl: one string in, one integer out.
			int o = PCSdkWan360Cloud.recharge(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int anyRecharge(System.IntPtr L)
	{
		try
		{
			// All three arguments must be strings. Nothing is returned, so Lua gets no results.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			PCSdkWan360Cloud.anyRecharge(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
