/// <summary>
/// Exposes the static PCSdkBtwf.recharge to Lua as a function on the class table; nothing else, not
/// even a constructor, is registered. The callback requires exactly seven arguments and reads each
/// one as a string in stack order 1 to 7. It forwards them unchanged and pushes no result. A wrong
/// count, an argument that CheckString refuses, or an exception from recharge becomes a Lua error.
/// </summary>
public class PCSdkBtwfWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkBtwf), typeof(System.Object), null);
		L.RegFunction("recharge", new LuaInterface.LuaCSFunction(PCSdkBtwfWrap.recharge));
		L.EndClass();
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
			PCSdkBtwf.recharge(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
