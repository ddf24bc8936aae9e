/*
 * Exposes Gear.GFileManager to Lua scripts through the ToLua binding layer, so Lua can build or
 * fetch a manager, call its path, bundle-info, download, copy and tick methods, and read or write
 * a few of its fields. Register is the entry point: it binds every static callback below to a
 * Lua-visible name on one class table. At call time each callback reads its arguments from the Lua
 * stack, checks their count and types, calls the matching manager method and pushes any result
 * back. Overloaded methods choose a C# overload by argument count. Any C# exception is turned into
 * a Lua error rather than escaping into native code.
 */
using System;
using LuaInterface;

public class Gear_GFileManagerWrap
{
	/// <summary>
	/// Must run against a live LuaState while the binder sets up class tables; every RegFunction
	/// and RegVar call has to sit between BeginClass and EndClass, because each attaches to the
	/// class that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for GFileManager with System.Object as its base and no explicit
		// Lua name, so instances pushed later by PushObject get this table's methods and fields.
		L.BeginClass(typeof(Gear.GFileManager), typeof(System.Object), null);
		// Each RegFunction maps a Lua name to one static callback below; the name is what Lua
		// indexes, so renaming one here changes the script-facing API without touching the C#
		// method.
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("GetBundlesInfoConfigStreamingAssetsPath", GetBundlesInfoConfigStreamingAssetsPath);
		L.RegFunction("GetBundlesInfoConfigPersistentDataPath", GetBundlesInfoConfigPersistentDataPath);
		L.RegFunction("GetBuildVersionConfigStreamingAssetsPath", GetBuildVersionConfigStreamingAssetsPath);
		L.RegFunction("GetBuildVersionConfigPersistentDataPath", GetBuildVersionConfigPersistentDataPath);
		L.RegFunction("GetBundlesTableConfigStreamingAssetsPath", GetBundlesTableConfigStreamingAssetsPath);
		L.RegFunction("GetBundlesTableConfigPersistentDataPath", GetBundlesTableConfigPersistentDataPath);
		L.RegFunction("GetAppConfigJSONPath", GetAppConfigJSONPath);
		L.RegFunction("GetClientConfigJSONPath", GetClientConfigJSONPath);
		L.RegFunction("LoadBundlesInfo", LoadBundlesInfo);
		L.RegFunction("UpdateStorageBundleInfo", UpdateStorageBundleInfo);
		L.RegFunction("UpdateCDNBundleInfo", UpdateCDNBundleInfo);
		L.RegFunction("CompareCDNVersion", CompareCDNVersion);
		L.RegFunction("CompareCDNBuildVersion", CompareCDNBuildVersion);
		L.RegFunction("CheckRepairFiles", CheckRepairFiles);
		L.RegFunction("CompareFiles", CompareFiles);
		L.RegFunction("DownloadFilesByBundleInfo", DownloadFilesByBundleInfo);
		L.RegFunction("DownloadFilesByResBundleInfo", DownloadFilesByResBundleInfo);
		L.RegFunction("DownloadPackage", DownloadPackage);
		L.RegFunction("DownResloadPackage", DownResloadPackage);
		L.RegFunction("GetBundleInfo", GetBundleInfo);
		L.RegFunction("HasBundleInfoOnStorage", HasBundleInfoOnStorage);
		L.RegFunction("WriteBundlesInfoToFilesTxt", WriteBundlesInfoToFilesTxt);
		L.RegFunction("UpdateStorageVersion", UpdateStorageVersion);
		L.RegFunction("OnTick", OnTick);
		L.RegFunction("OnLateTick", OnLateTick);
		L.RegFunction("SetWriteBundleInfoDirty", SetWriteBundleInfoDirty);
		L.RegFunction("UpdateBundleInfoToStorage", UpdateBundleInfoToStorage);
		L.RegFunction("WriteBundleToStorageAndUpdateBundleInfo", WriteBundleToStorageAndUpdateBundleInfo);
		L.RegFunction("CopyFile", CopyFile);
		L.RegFunction("CopyFiles", CopyFiles);
		// "New" gives Lua a constructor; it builds a fresh instance, separate from whatever
		// GetInstance returns.
		L.RegFunction("New", _CreateGear_GFileManager);
		// Lets tostring() on a manager userdata produce text through the shared ToLua helper
		// instead of an address.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Fields registered with both a getter and a setter can be read and assigned from Lua,
		// e.g. mgr.isDownloadingPackage = false runs set_isDownloadingPackage.
		L.RegVar("cdnBuildVersion", get_cdnBuildVersion, set_cdnBuildVersion);
		L.RegVar("isDownloadingPackage", get_isDownloadingPackage, set_isDownloadingPackage);
		// A null setter leaves these file-name constants read-only from Lua; their getters read
		// static members, so they work on the class table as well as on an instance.
		L.RegVar("FILENAME_FILES_TXT", get_FILENAME_FILES_TXT, null);
		L.RegVar("FILENAME_BUILDVERSION_TXT", get_FILENAME_BUILDVERSION_TXT, null);
		L.RegVar("FILENAME_BUNDLESTABLE_TXT", get_FILENAME_BUNDLESTABLE_TXT, null);
		L.RegVar("FILENAME_APPCONFIG_JSON", get_FILENAME_APPCONFIG_JSON, null);
		L.RegVar("FILENAME_CLIENT_CONFIG_JSON", get_FILENAME_CLIENT_CONFIG_JSON, null);
		// The two bundle-info dictionaries are readable and replaceable as whole objects from Lua.
		L.RegVar("StorageBundlesInfo", get_StorageBundlesInfo, set_StorageBundlesInfo);
		L.RegVar("CDNBundlesInfo", get_CDNBundlesInfo, set_CDNBundlesInfo);
		// These entries are delegate factories, not manager methods: Lua calls them to wrap a
		// function as a typed C# delegate of the named kind before passing it to a method that
		// expects one.
		L.RegFunction("OnCompareCDNVersionResult", Gear_GFileManager_OnCompareCDNVersionResult);
		L.RegFunction("OnErrorDelegate", Gear_GFileManager_OnErrorDelegate);
		L.RegFunction("OnCompareCDNBuildVersionResult", Gear_GFileManager_OnCompareCDNBuildVersionResult);
		L.RegFunction("OnCompareCDNResult", Gear_GFileManager_OnCompareCDNResult);
		L.RegFunction("OnLoadQueueProgressDelegate", Gear_GFileManager_OnLoadQueueProgressDelegate);
		L.RegFunction("OnLoadQueueCompleteDelegate", Gear_GFileManager_OnLoadQueueCompleteDelegate);
		L.RegFunction("OnResLoadQueueProgressDelegate", Gear_GFileManager_OnResLoadQueueProgressDelegate);
		L.RegFunction("OnResLoadQueueCompleteDelegate", Gear_GFileManager_OnResLoadQueueCompleteDelegate);
		L.RegFunction("OnProgressDelegate", Gear_GFileManager_OnProgressDelegate);
		L.RegFunction("OnCompleteDelegate", Gear_GFileManager_OnCompleteDelegate);
		L.RegFunction("OnItemCompleteDelegate", Gear_GFileManager_OnItemCompleteDelegate);
		// Closes the class; nothing can be registered on it after this.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which ahead-of-time
	/// compiled runtimes need for every callback handed to the Lua library.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGear_GFileManager(IntPtr L)
	{
		try
		{
			// Lua puts all call arguments on the stack, so gettop is the argument count; for New
			// it must be zero.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Uses the parameterless constructor; no arguments are read from Lua.
				Gear.GFileManager obj = new Gear.GFileManager();
				ToLua.PushObject(L, obj);
				// The return value is how many results were pushed for Lua to receive, here the
				// single new userdata.
				return 1;
			}
			else
			{
				// Any argument at all, e.g. GFileManager.New(1), ends here as a Lua error naming
				// the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Gear.GFileManager.New");
			}
		}
		catch (Exception e)
		{
			// Converts a C# exception into a Lua error so the failure surfaces in the calling
			// script instead of unwinding through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			// Zero arguments are required, so GetInstance must be called with a dot on the class,
			// not with a colon on an instance, which would add a self argument and fail the count
			// check.
			ToLua.CheckArgsCount(L, 0);
			Gear.GFileManager obj = Gear.GFileManager.GetInstance();
			// PushObject wraps the returned manager as userdata tied to the class table opened in
			// Register.
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBundlesInfoConfigStreamingAssetsPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a GFileManager; a nil slot 1 gets
			// through as null, and the call below then ends in a Lua error.
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string o = obj.GetBundlesInfoConfigStreamingAssetsPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBundlesInfoConfigPersistentDataPath(IntPtr L)
	{
		try
		{
			// Same pattern as the other path getters: exactly one argument, the manager itself,
			// which a colon call such as mgr:GetBundlesInfoConfigPersistentDataPath() supplies.
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string o = obj.GetBundlesInfoConfigPersistentDataPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuildVersionConfigStreamingAssetsPath(IntPtr L)
	{
		try
		{
			// The build-version path getters differ from the bundle-info ones only in which
			// manager method they call; the stack handling is identical.
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string o = obj.GetBuildVersionConfigStreamingAssetsPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuildVersionConfigPersistentDataPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string o = obj.GetBuildVersionConfigPersistentDataPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBundlesTableConfigStreamingAssetsPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string o = obj.GetBundlesTableConfigStreamingAssetsPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBundlesTableConfigPersistentDataPath(IntPtr L)
	{
		try
		{
			// Count 1 is only self; a dot call without the manager, e.g.
			// mgr.GetBundlesTableConfigPersistentDataPath(), fails here with zero arguments.
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string o = obj.GetBundlesTableConfigPersistentDataPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppConfigJSONPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// The returned path is pushed as a Lua string, one result.
			string o = obj.GetAppConfigJSONPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClientConfigJSONPath(IntPtr L)
	{
		try
		{
			// Two slots: self plus one string; mgr:GetClientConfigJSONPath(name) satisfies this.
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// CheckString raises a Lua error when slot 2 is not convertible to a string.
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetClientConfigJSONPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadBundlesInfo(IntPtr L)
	{
		try
		{
			// LoadBundlesInfo takes no input beyond self and pushes nothing, so the Lua call
			// returns no values.
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			obj.LoadBundlesInfo();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateStorageBundleInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// The second slot must hold a GFileBundleInfo userdata, for example one returned
			// earlier by GetBundleInfo.
			Gear.GFileBundleInfo arg0 = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 2);
			obj.UpdateStorageBundleInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateCDNBundleInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// Same argument shape as UpdateStorageBundleInfo, but forwarded to the CDN-side update
			// method.
			Gear.GFileBundleInfo arg0 = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 2);
			obj.UpdateCDNBundleInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompareCDNVersion(IntPtr L)
	{
		try
		{
			// Four slots are required: self, a string, a result callback and an error callback, in
			// that order.
			ToLua.CheckArgsCount(L, 4);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// CheckDelegate turns slot 3 into the typed delegate; a plain Lua function there is
			// wrapped, so the delegate factories registered above are not strictly needed for this
			// call.
			Gear.GFileManager.OnCompareCDNVersionResult arg1 = (Gear.GFileManager.OnCompareCDNVersionResult)ToLua.CheckDelegate<Gear.GFileManager.OnCompareCDNVersionResult>(L, 3);
			Gear.GFileManager.OnErrorDelegate arg2 = (Gear.GFileManager.OnErrorDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnErrorDelegate>(L, 4);
			// The callbacks are handed to the manager, which decides when to invoke them; this
			// wrapper returns to Lua immediately with no results.
			obj.CompareCDNVersion(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompareCDNBuildVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Identical stack layout to CompareCDNVersion, but the result callback type is the
			// build-version one, so a delegate made by the wrong factory fails the type check in
			// slot 3.
			Gear.GFileManager.OnCompareCDNBuildVersionResult arg1 = (Gear.GFileManager.OnCompareCDNBuildVersionResult)ToLua.CheckDelegate<Gear.GFileManager.OnCompareCDNBuildVersionResult>(L, 3);
			Gear.GFileManager.OnErrorDelegate arg2 = (Gear.GFileManager.OnErrorDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnErrorDelegate>(L, 4);
			obj.CompareCDNBuildVersion(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRepairFiles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// CheckRepairFiles takes only the result callback beside self.
			Gear.GFileManager.OnCompareCDNResult arg0 = (Gear.GFileManager.OnCompareCDNResult)ToLua.CheckDelegate<Gear.GFileManager.OnCompareCDNResult>(L, 2);
			obj.CheckRepairFiles(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompareFiles(IntPtr L)
	{
		try
		{
			// Five slots: self, string, boolean, number and result callback.
			ToLua.CheckArgsCount(L, 5);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean raises a Lua error unless slot 3 is a boolean.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.9 becomes 2
			// and -1.5 becomes -1.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			Gear.GFileManager.OnCompareCDNResult arg3 = (Gear.GFileManager.OnCompareCDNResult)ToLua.CheckDelegate<Gear.GFileManager.OnCompareCDNResult>(L, 5);
			obj.CompareFiles(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownloadFilesByBundleInfo(IntPtr L)
	{
		try
		{
			// Two overloads share one Lua name: with five slots the four-argument C# method runs,
			// with six the extra number is forwarded as a fifth argument.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Slot 3 is converted into a GFileBundleInfo array; an element of another type
				// raises a Lua error.
				Gear.GFileBundleInfo[] arg1 = ToLua.CheckObjectArray<Gear.GFileBundleInfo>(L, 3);
				Gear.GFileManager.OnLoadQueueProgressDelegate arg2 = (Gear.GFileManager.OnLoadQueueProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnLoadQueueProgressDelegate>(L, 4);
				Gear.GFileManager.OnLoadQueueCompleteDelegate arg3 = (Gear.GFileManager.OnLoadQueueCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnLoadQueueCompleteDelegate>(L, 5);
				obj.DownloadFilesByBundleInfo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Gear.GFileBundleInfo[] arg1 = ToLua.CheckObjectArray<Gear.GFileBundleInfo>(L, 3);
				Gear.GFileManager.OnLoadQueueProgressDelegate arg2 = (Gear.GFileManager.OnLoadQueueProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnLoadQueueProgressDelegate>(L, 4);
				Gear.GFileManager.OnLoadQueueCompleteDelegate arg3 = (Gear.GFileManager.OnLoadQueueCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnLoadQueueCompleteDelegate>(L, 5);
				// Only the six-slot branch reads this number; the same truncation as other integer
				// arguments applies, e.g. 3.7 passes 3.
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.DownloadFilesByBundleInfo(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any other count, such as four or seven, raises a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GFileManager.DownloadFilesByBundleInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownloadFilesByResBundleInfo(IntPtr L)
	{
		try
		{
			// Unlike DownloadFilesByBundleInfo there is a single form here: no leading string, and
			// the final number is required.
			ToLua.CheckArgsCount(L, 5);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			Gear.GFileBundleInfo[] arg0 = ToLua.CheckObjectArray<Gear.GFileBundleInfo>(L, 2);
			Gear.GFileManager.OnResLoadQueueProgressDelegate arg1 = (Gear.GFileManager.OnResLoadQueueProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnResLoadQueueProgressDelegate>(L, 3);
			Gear.GFileManager.OnResLoadQueueCompleteDelegate arg2 = (Gear.GFileManager.OnResLoadQueueCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnResLoadQueueCompleteDelegate>(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			obj.DownloadFilesByResBundleInfo(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownloadPackage(IntPtr L)
	{
		try
		{
			// Four overloads are told apart by count alone: 2 gives location only, 3 adds
			// progress, 4 adds completion, 5 adds a number. For example mgr:DownloadPackage(loc,
			// onProgress) puts three values on the stack and takes the second branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				// The non-generic CheckObject checks slot 2 against BundlePackageLocation and
				// returns an object that is then cast.
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				obj.DownloadPackage(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				Gear.GFileManager.OnProgressDelegate arg1 = (Gear.GFileManager.OnProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnProgressDelegate>(L, 3);
				obj.DownloadPackage(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				Gear.GFileManager.OnProgressDelegate arg1 = (Gear.GFileManager.OnProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnProgressDelegate>(L, 3);
				Gear.GFileManager.OnCompleteDelegate arg2 = (Gear.GFileManager.OnCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnCompleteDelegate>(L, 4);
				obj.DownloadPackage(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				Gear.GFileManager.OnProgressDelegate arg1 = (Gear.GFileManager.OnProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnProgressDelegate>(L, 3);
				Gear.GFileManager.OnCompleteDelegate arg2 = (Gear.GFileManager.OnCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnCompleteDelegate>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.DownloadPackage(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Counts below 2 or above 5 reach this error; the branches above never look at
				// argument types to choose an overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GFileManager.DownloadPackage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownResloadPackage(IntPtr L)
	{
		try
		{
			// Same four-way count dispatch and argument order as DownloadPackage, forwarded to
			// DownResloadPackage.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				obj.DownResloadPackage(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				Gear.GFileManager.OnProgressDelegate arg1 = (Gear.GFileManager.OnProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnProgressDelegate>(L, 3);
				obj.DownResloadPackage(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				Gear.GFileManager.OnProgressDelegate arg1 = (Gear.GFileManager.OnProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnProgressDelegate>(L, 3);
				Gear.GFileManager.OnCompleteDelegate arg2 = (Gear.GFileManager.OnCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnCompleteDelegate>(L, 4);
				obj.DownResloadPackage(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				Gear.BundlePackageLocation arg0 = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
				Gear.GFileManager.OnProgressDelegate arg1 = (Gear.GFileManager.OnProgressDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnProgressDelegate>(L, 3);
				Gear.GFileManager.OnCompleteDelegate arg2 = (Gear.GFileManager.OnCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnCompleteDelegate>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// Five slots select the longest overload, with the trailing number truncated to an
				// int.
				obj.DownResloadPackage(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GFileManager.DownResloadPackage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBundleInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The result may be any GFileBundleInfo the manager returns; it is pushed as userdata,
			// so Lua can pass it back into calls such as UpdateStorageBundleInfo.
			Gear.GFileBundleInfo o = obj.GetBundleInfo(arg0);
			// Exactly one value is always pushed, whatever the lookup returned.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasBundleInfoOnStorage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasBundleInfoOnStorage(arg0);
			// Pushed as a real Lua boolean, so Lua can test it directly in an if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteBundlesInfoToFilesTxt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// A self-only call with no results, like LoadBundlesInfo.
			obj.WriteBundlesInfoToFilesTxt();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateStorageVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The string in slot 2 is forwarded unchanged.
			obj.UpdateStorageVersion(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// OnTick and OnLateTick are plain forwards; a Lua caller that drives them per frame
			// must pass the manager with a colon call.
			obj.OnTick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLateTick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			obj.OnLateTick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWriteBundleInfoDirty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			// Also self-only; nothing is read or returned besides the forwarded call.
			obj.SetWriteBundleInfoDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateBundleInfoToStorage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Takes a single string key beside self and returns nothing.
			obj.UpdateBundleInfoToStorage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteBundleToStorageAndUpdateBundleInfo(IntPtr L)
	{
		try
		{
			// Three slots: self, a string and a GBinaryLoader userdata.
			ToLua.CheckArgsCount(L, 3);
			Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The loader must arrive from Lua as a GBinaryLoader userdata; any other type raises a
			// Lua error.
			GBinaryLoader arg1 = (GBinaryLoader)ToLua.CheckObject<GBinaryLoader>(L, 3);
			obj.WriteBundleToStorageAndUpdateBundleInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyFile(IntPtr L)
	{
		try
		{
			// Two overloads: three slots copy with no callback, four add a completion delegate.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.CopyFile(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				Gear.GFileManager.OnCompleteDelegate arg2 = (Gear.GFileManager.OnCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnCompleteDelegate>(L, 4);
				obj.CopyFile(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts other than 3 or 4 end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GFileManager.CopyFile");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyFiles(IntPtr L)
	{
		try
		{
			// Three overloads by count: 3 is list and target, 4 adds a completion callback, 5 also
			// adds a per-item callback.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				// Slot 2 becomes a string array; a non-string element raises a Lua error.
				string[] arg0 = ToLua.CheckStringArray(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.CopyFiles(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				string[] arg0 = ToLua.CheckStringArray(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				Gear.GFileManager.OnCompleteDelegate arg2 = (Gear.GFileManager.OnCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnCompleteDelegate>(L, 4);
				obj.CopyFiles(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Gear.GFileManager obj = (Gear.GFileManager)ToLua.CheckObject<Gear.GFileManager>(L, 1);
				string[] arg0 = ToLua.CheckStringArray(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				Gear.GFileManager.OnCompleteDelegate arg2 = (Gear.GFileManager.OnCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnCompleteDelegate>(L, 4);
				// The per-item callback only exists in the five-slot form, so it cannot be passed
				// without also passing the completion callback.
				Gear.GFileManager.OnItemCompleteDelegate arg3 = (Gear.GFileManager.OnItemCompleteDelegate)ToLua.CheckDelegate<Gear.GFileManager.OnItemCompleteDelegate>(L, 5);
				obj.CopyFiles(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GFileManager.CopyFiles");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cdnBuildVersion(IntPtr L)
	{
		// Declared outside the try so the catch can see which object, if any, was read from slot
		// 1.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check; when Lua indexes a nil receiver, o stays
			// null.
			o = ToLua.ToObject(L, 1);
			// A userdata of some other type makes this cast throw, and the catch below turns that
			// into a Lua error.
			Gear.GFileManager obj = (Gear.GFileManager)o;
			string ret = obj.cdnBuildVersion;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and a nil-index message are passed along so the error can say which
			// field was indexed when the receiver was missing.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cdnBuildVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDownloadingPackage(IntPtr L)
	{
		object o = null;

		try
		{
			// Same receiver handling as get_cdnBuildVersion; the boolean field is pushed as a Lua
			// boolean.
			o = ToLua.ToObject(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)o;
			bool ret = obj.isDownloadingPackage;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDownloadingPackage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FILENAME_FILES_TXT(IntPtr L)
	{
		try
		{
			// Reads a static constant, so the slots on the stack are ignored and no receiver is
			// needed.
			LuaDLL.lua_pushstring(L, Gear.GFileManager.FILENAME_FILES_TXT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FILENAME_BUILDVERSION_TXT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Gear.GFileManager.FILENAME_BUILDVERSION_TXT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FILENAME_BUNDLESTABLE_TXT(IntPtr L)
	{
		try
		{
			// Like the other file-name getters, this cannot fail on a nil receiver because it
			// never touches slot 1.
			LuaDLL.lua_pushstring(L, Gear.GFileManager.FILENAME_BUNDLESTABLE_TXT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FILENAME_APPCONFIG_JSON(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Gear.GFileManager.FILENAME_APPCONFIG_JSON);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FILENAME_CLIENT_CONFIG_JSON(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Gear.GFileManager.FILENAME_CLIENT_CONFIG_JSON);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StorageBundlesInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)o;
			System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo> ret = obj.StorageBundlesInfo;
			// The dictionary goes to Lua as userdata, not as a Lua table, so Lua uses the
			// dictionary's own members to read entries.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StorageBundlesInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CDNBundlesInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)o;
			// Same handling as StorageBundlesInfo, reading the CDN-side dictionary.
			System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo> ret = obj.CDNBundlesInfo;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDNBundlesInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cdnBuildVersion(IntPtr L)
	{
		object o = null;

		try
		{
			// For an assignment from Lua the receiver sits in slot 1 and the new value in slot 2.
			o = ToLua.ToObject(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)o;
			// CheckString raises on a value that cannot become a string, leaving the field as it
			// was.
			string arg0 = ToLua.CheckString(L, 2);
			obj.cdnBuildVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cdnBuildVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isDownloadingPackage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)o;
			// Only a Lua boolean is accepted; a number or string in slot 2 raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDownloadingPackage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDownloadingPackage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StorageBundlesInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)o;
			// The new value must be a Dictionary<string, GFileBundleInfo> userdata, such as one
			// read from the getter; a Lua table is not accepted by this type check.
			System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo> arg0 = (System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo>));
			// Replaces the manager's reference with the passed dictionary as a whole rather than
			// merging entries.
			obj.StorageBundlesInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StorageBundlesInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CDNBundlesInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Gear.GFileManager obj = (Gear.GFileManager)o;
			// Same checks and whole replacement as set_StorageBundlesInfo, on the CDN dictionary.
			System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo> arg0 = (System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, Gear.GFileBundleInfo>));
			obj.CDNBundlesInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDNBundlesInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnCompareCDNVersionResult(IntPtr L)
	{
		try
		{
			// A delegate factory: slot 1 is the Lua function, and an optional slot 2 is a table to
			// use as self.
			int count = LuaDLL.lua_gettop(L);
			// Checked before the branch, so a call with no arguments or a non-function first
			// argument fails here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With one argument the delegate calls the function with only the values C#
				// passes.
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompareCDNVersionResult>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Any count of two or more takes this branch; slot 2 must be a table, and slots
				// past 2 are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Binding self lets a Lua method defined with a colon receive its table as the
				// first argument when the delegate fires.
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompareCDNVersionResult>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, which Lua then passes to CompareCDNVersion.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnErrorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Builds the error callback type used as the last argument of CompareCDNVersion and
			// CompareCDNBuildVersion.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnErrorDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// As in every factory, a second argument that is not a table raises a Lua error.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnErrorDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnCompareCDNBuildVersionResult(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Produces the build-version result callback; it is not interchangeable with the one
			// from OnCompareCDNVersionResult.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompareCDNBuildVersionResult>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompareCDNBuildVersionResult>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnCompareCDNResult(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The result callback made here fits CheckRepairFiles and CompareFiles.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompareCDNResult>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompareCDNResult>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnLoadQueueProgressDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Progress callback for the download queue started by DownloadFilesByBundleInfo.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnLoadQueueProgressDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnLoadQueueProgressDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnLoadQueueCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Completion callback for that same download queue.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnLoadQueueCompleteDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnLoadQueueCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnResLoadQueueProgressDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Progress callback type used by DownloadFilesByResBundleInfo.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnResLoadQueueProgressDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnResLoadQueueProgressDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnResLoadQueueCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Completion callback type used by DownloadFilesByResBundleInfo.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnResLoadQueueCompleteDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnResLoadQueueCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnProgressDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Progress callback shared by DownloadPackage and DownResloadPackage.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnProgressDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnProgressDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Completion callback shared by the package downloads, CopyFile and CopyFiles.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompleteDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gear_GFileManager_OnItemCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Per-item callback, only accepted by the five-argument form of CopyFiles.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnItemCompleteDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GFileManager.OnItemCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// One delegate is pushed; no instance of the manager is touched by any of these
			// factories.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
