/// <summary>
/// Registers PCSdkShunwang for Lua with four static pass-through calls: init, onSdkInit, login and
/// recharge. It also registers a parameterless New and string conversion. Each callback checks the
/// argument count before reading the stack, forwards to the static method of the same name and
/// returns zero results. Any exception becomes a Lua error.
/// </summary>
public class PCSdkShunwangWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkShunwang), typeof(System.Object), null);
		L.RegFunction("init", new LuaInterface.LuaCSFunction(PCSdkShunwangWrap.init));
		L.RegFunction("onSdkInit", new LuaInterface.LuaCSFunction(PCSdkShunwangWrap.onSdkInit));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(PCSdkShunwangWrap.login));
		L.RegFunction("recharge", new LuaInterface.LuaCSFunction(PCSdkShunwangWrap.recharge));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PCSdkShunwangWrap._CreatePCSdkShunwang));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePCSdkShunwang(System.IntPtr L)
	{
		try
		{
			// Counts the arguments on the stack; anything other than zero falls through to
			// luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PCSdkShunwang obj = new PCSdkShunwang();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PCSdkShunwang.New");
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
			// Zero arguments only, so PCSdkShunwang:init() with a colon fails because of the
			// implicit self.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkShunwang.init();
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
			// onSdkInit uses the same zero-argument check, so a colon call fails here as well.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PCSdkShunwang.onSdkInit();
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
			PCSdkShunwang.login();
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
			// Seven string arguments are read in fixed order. Because all of them are strings, the
			// type checks cannot catch swapped positions.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			string arg4 = LuaInterface.ToLua.CheckString(L, 5);
			string arg5 = LuaInterface.ToLua.CheckString(L, 6);
			string arg6 = LuaInterface.ToLua.CheckString(L, 7);
			PCSdkShunwang.recharge(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
