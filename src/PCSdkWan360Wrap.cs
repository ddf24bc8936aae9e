/// <summary>
/// Exposes PCSdkWan360's statics to Lua. Register binds them, along with a no-argument constructor,
/// tostring and a WNDENUMPROC factory, into one class table between BeginClass and EndClass. Each
/// callback reads its arguments from the Lua stack, casting Lua numbers to uint or int. It then
/// calls the C# member, pushes the results and returns how many it pushed. Any exception becomes a
/// Lua error through toluaL_exception. GetWindowThreadProcessId returns two values: the call's
/// result, then the ref argument as the call left it. WNDENUMPROC wraps a Lua function, plus an
/// optional self table, as the delegate that EnumWindows takes first.
/// </summary>
public class PCSdkWan360Wrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkWan360), typeof(System.Object), null);
		L.RegFunction("EnumWindows", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.EnumWindows));
		L.RegFunction("GetParent", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.GetParent));
		L.RegFunction("GetWindowThreadProcessId", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.GetWindowThreadProcessId));
		L.RegFunction("SetLastError", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.SetLastError));
		L.RegFunction("IGetGameParam_f", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.IGetGameParam_f));
		L.RegFunction("IGetGameParamByKey_f", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.IGetGameParamByKey_f));
		L.RegFunction("GetProcessWnd", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.GetProcessWnd));
		L.RegFunction("init", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.init));
		L.RegFunction("onSdkInit", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.onSdkInit));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.login));
		L.RegFunction("recharge", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.recharge));
		L.RegFunction("anyRecharge", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.anyRecharge));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap._CreatePCSdkWan360));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegFunction("WNDENUMPROC", new LuaInterface.LuaCSFunction(PCSdkWan360Wrap.PCSdkWan360_WNDENUMPROC));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePCSdkWan360(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PCSdkWan360 obj = new PCSdkWan360();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PCSdkWan360.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnumWindows(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PCSdkWan360.WNDENUMPROC arg0 = (PCSdkWan360.WNDENUMPROC)LuaInterface.ToLua.CheckDelegate<PCSdkWan360.WNDENUMPROC>(L, 1);
			uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = PCSdkWan360.EnumWindows(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetParent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
			System.IntPtr o = PCSdkWan360.GetParent(arg0);
			LuaInterface.LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetWindowThreadProcessId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
			uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint o = PCSdkWan360.GetWindowThreadProcessId(arg0, ref arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLastError(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			PCSdkWan360.SetLastError(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IGetGameParam_f(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
			System.Text.StringBuilder arg1 = (System.Text.StringBuilder)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Text.StringBuilder));
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int o = PCSdkWan360.IGetGameParam_f(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IGetGameParamByKey_f(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			System.Text.StringBuilder arg2 = (System.Text.StringBuilder)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Text.StringBuilder));
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int o = PCSdkWan360.IGetGameParamByKey_f(arg0, arg1, arg2, arg3);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetProcessWnd(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.IntPtr o = PCSdkWan360.GetProcessWnd();
			LuaInterface.LuaDLL.lua_pushlightuserdata(L, o);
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
			PCSdkWan360.init();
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
			PCSdkWan360.onSdkInit();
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
			PCSdkWan360.login();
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
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			string arg4 = LuaInterface.ToLua.CheckString(L, 5);
			string arg5 = LuaInterface.ToLua.CheckString(L, 6);
			string arg6 = LuaInterface.ToLua.CheckString(L, 7);
			PCSdkWan360.recharge(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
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
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			PCSdkWan360.anyRecharge(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PCSdkWan360_WNDENUMPROC(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<PCSdkWan360.WNDENUMPROC>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<PCSdkWan360.WNDENUMPROC>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
