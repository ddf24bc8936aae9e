/// <summary>
/// Exposes ApplicationKernel to Lua. Register declares the class as deriving from MonoBehaviour,
/// binds each Lua-visible name to one static callback below, and pairs a getter with a setter for
/// six fields. Every callback reads its arguments from the Lua stack, checks their count and types,
/// forwards to ApplicationKernel, pushes any result and returns how many values it pushed. Static
/// kernel members take no receiver, while instance ones expect the kernel object as the first
/// argument, so Lua must call those with colon syntax. Any C# exception is caught and handed to
/// toluaL_exception so that it surfaces as a Lua error.
/// </summary>
public class ApplicationKernelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The second argument names the base type the class is bound under; the null third
		// argument passes no outer type.
		L.BeginClass(typeof(ApplicationKernel), typeof(UnityEngine.MonoBehaviour), null);
		// Each RegFunction ties a Lua name to a callback in this class; the two names need not
		// match, as the __eq entry shows.
		L.RegFunction("GetApplicationLua", new LuaInterface.LuaCSFunction(GetApplicationLua));
		L.RegFunction("GetObjectPoolManager", new LuaInterface.LuaCSFunction(GetObjectPoolManager));
		L.RegFunction("GetPublishManager", new LuaInterface.LuaCSFunction(GetPublishManager));
		L.RegFunction("GetResManager", new LuaInterface.LuaCSFunction(GetResManager));
		L.RegFunction("GetClickManager", new LuaInterface.LuaCSFunction(GetClickManager));
		L.RegFunction("InitSpinePanel", new LuaInterface.LuaCSFunction(InitSpinePanel));
		L.RegFunction("UpdateSpinePanelSize", new LuaInterface.LuaCSFunction(UpdateSpinePanelSize));
		L.RegFunction("ShowSpinePanel", new LuaInterface.LuaCSFunction(ShowSpinePanel));
		L.RegFunction("PlaySpinePanel", new LuaInterface.LuaCSFunction(PlaySpinePanel));
		L.RegFunction("HideSpinePanel", new LuaInterface.LuaCSFunction(HideSpinePanel));
		L.RegFunction("InitApplicationLua", new LuaInterface.LuaCSFunction(InitApplicationLua));
		L.RegFunction("InitPublishProxy", new LuaInterface.LuaCSFunction(InitPublishProxy));
		L.RegFunction("InitResManager", new LuaInterface.LuaCSFunction(InitResManager));
		L.RegFunction("InitClickManager", new LuaInterface.LuaCSFunction(InitClickManager));
		L.RegFunction("CheckExtractResource", new LuaInterface.LuaCSFunction(CheckExtractResource));
		L.RegFunction("InitApplication", new LuaInterface.LuaCSFunction(InitApplication));
		L.RegFunction("LogoutCheckUpdate", new LuaInterface.LuaCSFunction(LogoutCheckUpdate));
		L.RegFunction("DoLogoutUpdate", new LuaInterface.LuaCSFunction(DoLogoutUpdate));
		L.RegFunction("ShowRepairPanel", new LuaInterface.LuaCSFunction(ShowRepairPanel));
		L.RegFunction("HideRepairPanel", new LuaInterface.LuaCSFunction(HideRepairPanel));
		L.RegFunction("DoClearData", new LuaInterface.LuaCSFunction(DoClearData));
		L.RegFunction("DoRepairGame", new LuaInterface.LuaCSFunction(DoRepairGame));
		// __eq makes Lua's == operator on two wrapped objects run op_Equality instead of comparing
		// the userdata directly.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring reuses the shared ToLua.op_ToString helper, so tostring() on the kernel goes
		// through that helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so both reading and assigning the field from Lua
		// reach C#.
		L.RegVar("testScene", new LuaInterface.LuaCSFunction(get_testScene), new LuaInterface.LuaCSFunction(set_testScene));
		L.RegVar("runtimeBuildVersion", new LuaInterface.LuaCSFunction(get_runtimeBuildVersion), new LuaInterface.LuaCSFunction(set_runtimeBuildVersion));
		L.RegVar("uiRoot", new LuaInterface.LuaCSFunction(get_uiRoot), new LuaInterface.LuaCSFunction(set_uiRoot));
		L.RegVar("staticGameObject", new LuaInterface.LuaCSFunction(get_staticGameObject), new LuaInterface.LuaCSFunction(set_staticGameObject));
		L.RegVar("IsLogOutUpdate", new LuaInterface.LuaCSFunction(get_IsLogOutUpdate), new LuaInterface.LuaCSFunction(set_IsLogOutUpdate));
		// The field is bound under exactly this spelling, so Lua code must write IsRepairGaem as
		// it stands.
		L.RegVar("IsRepairGaem", new LuaInterface.LuaCSFunction(get_IsRepairGaem), new LuaInterface.LuaCSFunction(set_IsRepairGaem));
		// EndClass closes the registration opened by BeginClass, so every RegFunction and RegVar
		// call must come before it.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetApplicationLua(System.IntPtr L)
	{
		try
		{
			// Static kernel methods take no arguments, so any extra value on the stack makes
			// CheckArgsCount throw, and the catch below reports that as a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationLua o = ApplicationKernel.GetApplicationLua();
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 tells Lua that exactly one value, the object just pushed, is the call's
			// result.
			return 1;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, so the failure reaches the
			// Lua caller rather than unwinding through the native call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetObjectPoolManager(System.IntPtr L)
	{
		try
		{
			// Same pattern as GetApplicationLua, this time returning the object pool manager.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.ObjectPoolManager o = ApplicationKernel.GetObjectPoolManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPublishManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			PublishManager o = ApplicationKernel.GetPublishManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetResManager(System.IntPtr L)
	{
		try
		{
			// Takes no arguments; the manager is typed GResManager here even though the Lua name
			// is GetResManager.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GResManager o = ApplicationKernel.GetResManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClickManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Gear.GClickLogManager o = ApplicationKernel.GetClickManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitSpinePanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.InitSpinePanel();
			// Returning 0 sends no values back, matching a kernel method that has no result.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateSpinePanelSize(System.IntPtr L)
	{
		try
		{
			// Like the other spine panel calls, this takes no arguments and forwards to a static
			// kernel method.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.UpdateSpinePanelSize();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowSpinePanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.ShowSpinePanel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlaySpinePanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.PlaySpinePanel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideSpinePanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.HideSpinePanel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitApplicationLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.InitApplicationLua();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitPublishProxy(System.IntPtr L)
	{
		try
		{
			// The one expected value is the receiver, because InitPublishProxy is an instance
			// method; Lua must call kernel:InitPublishProxy() so that the kernel lands at index 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject throws if the value at index 1 is not an ApplicationKernel, so the
			// method is never called on the wrong type.
			ApplicationKernel obj = (ApplicationKernel)LuaInterface.ToLua.CheckObject<ApplicationKernel>(L, 1);
			obj.InitPublishProxy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitResManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ApplicationKernel obj = (ApplicationKernel)LuaInterface.ToLua.CheckObject<ApplicationKernel>(L, 1);
			obj.InitResManager();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitClickManager(System.IntPtr L)
	{
		try
		{
			// Two values are expected: the receiver at index 1 and the completion callback at
			// index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ApplicationKernel obj = (ApplicationKernel)LuaInterface.ToLua.CheckObject<ApplicationKernel>(L, 1);
			// CheckDelegate wraps the Lua function at index 2 as an OnCompleteDelegate, so
			// whenever the manager invokes that delegate it runs the Lua function.
			Gear.GClickLogManager.OnCompleteDelegate arg0 = (Gear.GClickLogManager.OnCompleteDelegate)LuaInterface.ToLua.CheckDelegate<Gear.GClickLogManager.OnCompleteDelegate>(L, 2);
			obj.InitClickManager(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckExtractResource(System.IntPtr L)
	{
		try
		{
			// Also an instance method, so it needs colon syntax and the kernel at index 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ApplicationKernel obj = (ApplicationKernel)LuaInterface.ToLua.CheckObject<ApplicationKernel>(L, 1);
			obj.CheckExtractResource();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitApplication(System.IntPtr L)
	{
		try
		{
			// Instance call like the Init methods above: the only argument is the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ApplicationKernel obj = (ApplicationKernel)LuaInterface.ToLua.CheckObject<ApplicationKernel>(L, 1);
			obj.InitApplication();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogoutCheckUpdate(System.IntPtr L)
	{
		try
		{
			// Static, unlike InitApplication, so Lua calls it with no receiver and no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.LogoutCheckUpdate();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoLogoutUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Because the method is static, the flag sits at index 1; luaL_checkboolean rejects a
			// non-boolean value there.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			ApplicationKernel.DoLogoutUpdate(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowRepairPanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Show and hide of the repair panel are both static calls with no arguments.
			ApplicationKernel.ShowRepairPanel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideRepairPanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.HideRepairPanel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoClearData(System.IntPtr L)
	{
		try
		{
			// Takes no arguments and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.DoClearData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoRepairGame(System.IntPtr L)
	{
		try
		{
			// Static call with no arguments, like DoClearData.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ApplicationKernel.DoRepairGame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua hands both operands of == to __eq, so exactly two values are present.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, and the cast to UnityEngine.Object makes
			// the comparison use Unity's overloaded ==, under which a destroyed object compares
			// equal to null; an operand of another type throws InvalidCastException, which the
			// catch reports.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The comparison result goes back to Lua as a boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_testScene(System.IntPtr L)
	{
		// Declared outside the try so that the catch can pass whatever was read as the receiver to
		// toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil receiver casts to null, and the field read on the next line then throws
			// NullReferenceException.
			ApplicationKernel obj = (ApplicationKernel)o;
			string ret = obj.testScene;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o together with the nil-index message lets toluaL_exception use that message
			// when the receiver was nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index testScene on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_runtimeBuildVersion(System.IntPtr L)
	{
		try
		{
			// Static field: the getter ignores the stack, because the value belongs to the kernel
			// type rather than to an instance.
			LuaInterface.LuaDLL.lua_pushstring(L, ApplicationKernel.runtimeBuildVersion);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uiRoot(System.IntPtr L)
	{
		try
		{
			// Static as well, so no receiver is read before the UIRoot is pushed.
			LuaInterface.ToLua.Push(L, ApplicationKernel.uiRoot);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_staticGameObject(System.IntPtr L)
	{
		try
		{
			// PushSealed is used because GameObject is a sealed type, so the exact type of the
			// pushed value is already known.
			LuaInterface.ToLua.PushSealed(L, ApplicationKernel.staticGameObject);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsLogOutUpdate(System.IntPtr L)
	{
		try
		{
			// Pushed as a Lua boolean, not as a wrapped object.
			LuaInterface.LuaDLL.lua_pushboolean(L, ApplicationKernel.IsLogOutUpdate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsRepairGaem(System.IntPtr L)
	{
		try
		{
			// Same as IsLogOutUpdate, read under the field's own spelling.
			LuaInterface.LuaDLL.lua_pushboolean(L, ApplicationKernel.IsRepairGaem);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_testScene(System.IntPtr L)
	{
		// Kept outside the try for the same reason as in get_testScene, so the catch can report a
		// nil receiver.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ApplicationKernel obj = (ApplicationKernel)o;
			// In a setter, index 1 is the object being assigned to and index 2 is the new value;
			// CheckString throws on a value that is not a string, leaving the field unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.testScene = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index testScene on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_runtimeBuildVersion(System.IntPtr L)
	{
		try
		{
			// Static setter: index 1 is ignored and only the value at index 2 is read.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			ApplicationKernel.runtimeBuildVersion = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uiRoot(System.IntPtr L)
	{
		try
		{
			// CheckObject<UIRoot> rejects a value of another type before the static field is
			// changed.
			UIRoot arg0 = (UIRoot)LuaInterface.ToLua.CheckObject<UIRoot>(L, 2);
			ApplicationKernel.uiRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_staticGameObject(System.IntPtr L)
	{
		try
		{
			// The non-generic CheckObject with typeof performs the same type check, here for
			// GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			ApplicationKernel.staticGameObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsLogOutUpdate(System.IntPtr L)
	{
		try
		{
			// luaL_checkboolean raises an error for a non-boolean value, so the flag keeps its old
			// value in that case.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ApplicationKernel.IsLogOutUpdate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsRepairGaem(System.IntPtr L)
	{
		try
		{
			// The same check applies to the repair flag, assigned under its field spelling.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ApplicationKernel.IsRepairGaem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
