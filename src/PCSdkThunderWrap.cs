/// <summary>
/// Exposes the static members of PCSdkThunder to Lua through LuaInterface. Register binds each
/// Lua-visible name to a wrapper. Each wrapper checks the argument count, reads its arguments from
/// the Lua stack by position (1-based), calls the matching PCSdkThunder method, pushes any results
/// and returns how many it pushed. Any exception raised inside a wrapper is caught and passed to
/// toluaL_exception, which reports it to Lua as an error. Enumerating windows from Lua takes two
/// steps: first build a callback with WNDENUMPROC, then pass it to EnumWindows.
/// </summary>
public class PCSdkThunderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass must bracket every RegFunction call. The names registered
		// between them become members of the PCSdkThunder table in Lua, with System.Object as its
		// base.
		L.BeginClass(typeof(PCSdkThunder), typeof(System.Object), null);
		L.RegFunction("EnumWindows", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.EnumWindows));
		L.RegFunction("GetParent", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.GetParent));
		L.RegFunction("GetWindowThreadProcessId", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.GetWindowThreadProcessId));
		L.RegFunction("SetLastError", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.SetLastError));
		L.RegFunction("GetProcessWnd", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.GetProcessWnd));
		L.RegFunction("init", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.init));
		L.RegFunction("onSdkInit", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.onSdkInit));
		L.RegFunction("login", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.login));
		L.RegFunction("user_auth", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.user_auth));
		L.RegFunction("open_payurl", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.open_payurl));
		L.RegFunction("heart_beat", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.heart_beat));
		L.RegFunction("play_game", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.play_game));
		L.RegFunction("report", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.report));
		// Lua constructs instances through New, which is bound to _CreatePCSdkThunder rather than
		// to a member of PCSdkThunder.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PCSdkThunderWrap._CreatePCSdkThunder));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// WNDENUMPROC is registered as a function that wraps a Lua function in the delegate type
		// EnumWindows expects.
		L.RegFunction("WNDENUMPROC", new LuaInterface.LuaCSFunction(PCSdkThunderWrap.PCSdkThunder_WNDENUMPROC));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks each wrapper as a LuaCSFunction that native Lua code can call back into.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePCSdkThunder(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only an empty argument list is accepted. For example, New(1) gives a count of 1 and
			// takes the luaL_throw branch, raising a Lua error.
			if (count == 0)
			{
				PCSdkThunder obj = new PCSdkThunder();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PCSdkThunder.New");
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
			// Argument 1 must already be a WNDENUMPROC delegate, such as the value returned by the
			// WNDENUMPROC function registered above.
			PCSdkThunder.WNDENUMPROC arg0 = (PCSdkThunder.WNDENUMPROC)LuaInterface.ToLua.CheckDelegate<PCSdkThunder.WNDENUMPROC>(L, 1);
			// Lua numbers are doubles, and the cast to uint drops any fractional part, so 3.7
			// arrives as 3.
			uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = PCSdkThunder.EnumWindows(arg0, arg1);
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
			System.IntPtr o = PCSdkThunder.GetParent(arg0);
			// The handle returns to Lua as light userdata, a raw pointer that Lua can hold and
			// later pass to wrappers that read it with CheckIntPtr.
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
			// arg1 is passed by ref, so after the call it holds whatever value the method wrote
			// back, not necessarily the number Lua sent.
			uint o = PCSdkThunder.GetWindowThreadProcessId(arg0, ref arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			// Two results are pushed in order: the method's return value first, then the updated
			// ref argument. Lua therefore receives them as two values from one call.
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
			PCSdkThunder.SetLastError(arg0);
			// Returning 0 tells Lua the call produced no results.
			return 0;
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
			System.IntPtr o = PCSdkThunder.GetProcessWnd();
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
			PCSdkThunder.init();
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
			PCSdkThunder.onSdkInit();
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
			PCSdkThunder.login();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int user_auth(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			int o = PCSdkThunder.user_auth(arg0, arg1);
			// The int result is pushed as a Lua integer, so one value is returned.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int open_payurl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			PCSdkThunder.open_payurl(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int heart_beat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			PCSdkThunder.heart_beat(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int play_game(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			PCSdkThunder.play_game(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int report(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// The third argument is a Lua number cast to int, dropping any fraction. The other
			// three must be strings, or CheckString raises an error.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			PCSdkThunder.report(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PCSdkThunder_WNDENUMPROC(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With one argument, the delegate calls the Lua function on its own. With more
			// arguments, argument 2 must be a table, and it is bound as self so the function can
			// be called as a method of that table.
			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<PCSdkThunder.WNDENUMPROC>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<PCSdkThunder.WNDENUMPROC>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// Either branch leaves exactly one delegate on the stack, so one result is returned.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
