/*
 * Builds the Lua class table for IosProxy: a constructor, a __tostring metamethod and seventeen
 * static functions. Each static function is a thin callback that validates the Lua stack and
 * forwards to the IosProxy method of the same name. Arguments are read from index 1 upward,
 * because the functions are static and take no self. Each callback first checks the exact argument
 * count, then converts every argument with a checking call, so a wrong count or type raises a Lua
 * error before IosProxy is reached. The static functions return at most one string, and exceptions
 * from IosProxy are caught and passed back into Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for IosProxy: its static hooks and the constructor. Each callback returns the
/// number of values it pushed.
/// </summary>
public class IosProxyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IosProxy), typeof(System.Object), null);
		L.RegFunction("getPublisherName", getPublisherName);
		L.RegFunction("getIconUrl", getIconUrl);
		L.RegFunction("init", init);
		L.RegFunction("onSdkInit", onSdkInit);
		L.RegFunction("login", login);
		L.RegFunction("changeAccount", changeAccount);
		L.RegFunction("onGameCreateRoleInfo", onGameCreateRoleInfo);
		L.RegFunction("onGameLoginRole", onGameLoginRole);
		L.RegFunction("onGameUpgradeRoleInfo", onGameUpgradeRoleInfo);
		L.RegFunction("recharge", recharge);
		L.RegFunction("showSQWebDialog", showSQWebDialog);
		L.RegFunction("showUAgreement", showUAgreement);
		L.RegFunction("showIconUrl", showIconUrl);
		L.RegFunction("getIPv6", getIPv6);
		L.RegFunction("getVersion", getVersion);
		L.RegFunction("copyTextToClipboard", copyTextToClipboard);
		L.RegFunction("requestReviewWithAppid", requestReviewWithAppid);
		// New is registered like any other function, so Lua creates instances with IosProxy.New().
		// None of the static functions needs an instance.
		L.RegFunction("New", _CreateIosProxy);
		// Lets Lua's tostring() print an IosProxy instance through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateIosProxy(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of arguments passed, and only a call with none constructs.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				IosProxy obj = new IosProxy();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument, even nil, ends up here: IosProxy.New(nil) has a count of 1 and
				// fails.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: IosProxy.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getPublisherName(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are required. A call written with a colon,
			// IosProxy:getPublisherName(), passes the class table as an argument and fails this
			// check.
			ToLua.CheckArgsCount(L, 0);
			string o = IosProxy.getPublisherName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getIconUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = IosProxy.getIconUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IosProxy.init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onSdkInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IosProxy.onSdkInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int login(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IosProxy.login();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int changeAccount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IosProxy.changeAccount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onGameCreateRoleInfo(IntPtr L)
	{
		try
		{
			// Exactly nine arguments. Passing eight or ten fails here before any is converted, and
			// Lua index k maps to parameter arg(k-1).
			ToLua.CheckArgsCount(L, 9);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			string arg5 = ToLua.CheckString(L, 6);
			string arg6 = ToLua.CheckString(L, 7);
			string arg7 = ToLua.CheckString(L, 8);
			string arg8 = ToLua.CheckString(L, 9);
			IosProxy.onGameCreateRoleInfo(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onGameLoginRole(IntPtr L)
	{
		try
		{
			// The same nine-string shape as onGameCreateRoleInfo, with the same one-to-one order.
			ToLua.CheckArgsCount(L, 9);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			string arg5 = ToLua.CheckString(L, 6);
			string arg6 = ToLua.CheckString(L, 7);
			string arg7 = ToLua.CheckString(L, 8);
			string arg8 = ToLua.CheckString(L, 9);
			IosProxy.onGameLoginRole(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onGameUpgradeRoleInfo(IntPtr L)
	{
		try
		{
			// Nine strings again, and again no defaults for trailing values, because the count
			// must match exactly.
			ToLua.CheckArgsCount(L, 9);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			string arg5 = ToLua.CheckString(L, 6);
			string arg6 = ToLua.CheckString(L, 7);
			string arg7 = ToLua.CheckString(L, 8);
			string arg8 = ToLua.CheckString(L, 9);
			IosProxy.onGameUpgradeRoleInfo(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int recharge(IntPtr L)
	{
		try
		{
			// Thirteen positional strings: index 1 becomes arg0 and index 13 becomes arg12. The
			// Lua caller must keep this order and supply every value.
			ToLua.CheckArgsCount(L, 13);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			string arg5 = ToLua.CheckString(L, 6);
			string arg6 = ToLua.CheckString(L, 7);
			string arg7 = ToLua.CheckString(L, 8);
			string arg8 = ToLua.CheckString(L, 9);
			string arg9 = ToLua.CheckString(L, 10);
			string arg10 = ToLua.CheckString(L, 11);
			string arg11 = ToLua.CheckString(L, 12);
			string arg12 = ToLua.CheckString(L, 13);
			IosProxy.recharge(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showSQWebDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The string comes first and the flag second; index 2 is checked as a boolean, not
			// converted from another type.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			IosProxy.showSQWebDialog(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showUAgreement(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IosProxy.showUAgreement();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showIconUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IosProxy.showIconUrl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getIPv6(IntPtr L)
	{
		try
		{
			// One string in and one string out; the result is pushed as the callback's single
			// return value.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = IosProxy.getIPv6(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = IosProxy.getVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int copyTextToClipboard(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// A single string at index 1; nothing is returned to Lua.
			IosProxy.copyTextToClipboard(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int requestReviewWithAppid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IosProxy.requestReviewWithAppid();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
