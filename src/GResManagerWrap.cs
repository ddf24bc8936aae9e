/*
 * Exposes the GResManager resource manager to Lua through the tolua binding. Register builds a Lua
 * class table that maps Lua names to static LuaCSFunction callbacks. Each callback reads its
 * arguments off the Lua stack, checks them, calls the matching GResManager member and pushes any
 * result back. Instance wrappers expect the manager as argument 1, so Lua calls them with colon
 * syntax, while GetInstance, the constant getters and the delegate factories take no self.
 * Overloaded C# methods are reached by branching on the stack size and filling omitted trailing
 * parameters with null or true. C# exceptions raised inside a callback are turned into Lua errors
 * by toluaL_exception, and Register must have run on a LuaState before Lua code can reach any of
 * these names.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// A static-only binding class with no per-call state: every entry point receives the native Lua
/// state pointer and exchanges values with GResManager only through that state's stack.
/// </summary>
public class GResManagerWrap
{
	/// <summary>
	/// Each callback is wrapped once in a static LuaCSFunction field rather than at registration
	/// time, so the delegate objects whose pointers are handed to native Lua stay reachable for as
	/// long as the class is loaded; a collected delegate would leave Lua holding a dangling
	/// function pointer.
	/// </summary>
	private static LuaCSFunction getInstanceFunction = new LuaCSFunction(GResManagerWrap.GetInstance);

	private static LuaCSFunction initFunction = new LuaCSFunction(GResManagerWrap.Init);

	private static LuaCSFunction loadBundlesTableFunction = new LuaCSFunction(GResManagerWrap.LoadBundlesTable);

	private static LuaCSFunction loadManifestFunction = new LuaCSFunction(GResManagerWrap.LoadManifest);

	private static LuaCSFunction initAppConfigJSONFunction = new LuaCSFunction(GResManagerWrap.InitAppConfigJSON);

	private static LuaCSFunction getHotUpdateEnabledFunction = new LuaCSFunction(GResManagerWrap.GetHotUpdateEnabled);

	private static LuaCSFunction iosMaJiaFunction = new LuaCSFunction(GResManagerWrap.IosMaJia);

	private static LuaCSFunction majiaNameFunction = new LuaCSFunction(GResManagerWrap.MajiaName);

	private static LuaCSFunction majiaOffSetFunction = new LuaCSFunction(GResManagerWrap.MajiaOffSet);

	private static LuaCSFunction launchClickEnabledFunction = new LuaCSFunction(GResManagerWrap.LaunchClickEnabled);

	private static LuaCSFunction launchClickSystemFunction = new LuaCSFunction(GResManagerWrap.LaunchClickSystem);

	private static LuaCSFunction launchClickUrlFunction = new LuaCSFunction(GResManagerWrap.LaunchClickUrl);

	private static LuaCSFunction luaCopyOnceCountFunction = new LuaCSFunction(GResManagerWrap.LuaCopyOnceCount);

	private static LuaCSFunction pcPlatfromFunction = new LuaCSFunction(GResManagerWrap.PcPlatfrom);

	private static LuaCSFunction pcGidFunction = new LuaCSFunction(GResManagerWrap.PcGid);

	private static LuaCSFunction pcPidFunction = new LuaCSFunction(GResManagerWrap.PcPid);

	private static LuaCSFunction downLoadOnceCountFunction = new LuaCSFunction(GResManagerWrap.DownLoadOnceCount);

	private static LuaCSFunction videoUrlFunction = new LuaCSFunction(GResManagerWrap.VideoUrl);

	private static LuaCSFunction shieldShilingFunction = new LuaCSFunction(GResManagerWrap.Shield_Shiling);

	private static LuaCSFunction shieldZhonggaoFunction = new LuaCSFunction(GResManagerWrap.Shield_Zhonggao);

	private static LuaCSFunction onTickFunction = new LuaCSFunction(GResManagerWrap.OnTick);

	private static LuaCSFunction onLateTickFunction = new LuaCSFunction(GResManagerWrap.OnLateTick);

	private static LuaCSFunction getFileTotalSizeFunction = new LuaCSFunction(GResManagerWrap.GetFileTotalSize);

	private static LuaCSFunction loadAssetBundleFunction = new LuaCSFunction(GResManagerWrap.LoadAssetBundle);

	private static LuaCSFunction recordBundleFunction = new LuaCSFunction(GResManagerWrap.RecordBundle);

	private static LuaCSFunction loadAssetBundleAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadAssetBundleAsync);

	private static LuaCSFunction unloadAssetBundleFunction = new LuaCSFunction(GResManagerWrap.UnloadAssetBundle);

	private static LuaCSFunction unloadAssetBundleByAbNameFunction = new LuaCSFunction(GResManagerWrap.UnloadAssetBundleByAbName);

	private static LuaCSFunction loadAssetAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadAssetAsync);

	private static LuaCSFunction loadAssetFunction = new LuaCSFunction(GResManagerWrap.LoadAsset);

	private static LuaCSFunction loadAllAssetAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadAllAssetAsync);

	private static LuaCSFunction loadAllAssetFunction = new LuaCSFunction(GResManagerWrap.LoadAllAsset);

	private static LuaCSFunction loadShaderVariantCollectionFunction = new LuaCSFunction(GResManagerWrap.LoadShaderVariantCollection);

	private static LuaCSFunction loadPrefabAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadPrefabAsync);

	private static LuaCSFunction loadPrefabFunction = new LuaCSFunction(GResManagerWrap.LoadPrefab);

	private static LuaCSFunction loadSpriteFunction = new LuaCSFunction(GResManagerWrap.LoadSprite);

	private static LuaCSFunction loadSpriteWithBorderFunction = new LuaCSFunction(GResManagerWrap.LoadSpriteWithBorder);

	private static LuaCSFunction loadSpriteAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadSpriteAsync);

	private static LuaCSFunction loadSpriteAsyncWithBorderFunction = new LuaCSFunction(GResManagerWrap.LoadSpriteAsyncWithBorder);

	private static LuaCSFunction loadSpriteInAtlasFunction = new LuaCSFunction(GResManagerWrap.LoadSpriteInAtlas);

	private static LuaCSFunction loadSpriteInAtlasAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadSpriteInAtlasAsync);

	private static LuaCSFunction loadAllSpriteInAtlasFunction = new LuaCSFunction(GResManagerWrap.LoadAllSpriteInAtlas);

	private static LuaCSFunction loadAllSpriteInAtlasAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadAllSpriteInAtlasAsync);

	private static LuaCSFunction loadTexture2DAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadTexture2DAsync);

	private static LuaCSFunction loadTexture2DFunction = new LuaCSFunction(GResManagerWrap.LoadTexture2D);

	private static LuaCSFunction loadTmpSetingsFunction = new LuaCSFunction(GResManagerWrap.LoadTmpSetings);

	private static LuaCSFunction loadTmpSetingsAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadTmpSetingsAsync);

	private static LuaCSFunction loadAnimationClipAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadAnimationClipAsync);

	private static LuaCSFunction loadAnimationClipFunction = new LuaCSFunction(GResManagerWrap.LoadAnimationClip);

	private static LuaCSFunction loadScriptableObjectFunction = new LuaCSFunction(GResManagerWrap.LoadScriptableObject);

	private static LuaCSFunction loadScriptableObjectAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadScriptableObjectAsync);

	private static LuaCSFunction loadMeshAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadMeshAsync);

	private static LuaCSFunction loadMaterialAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadMaterialAsync);

	private static LuaCSFunction loadMaterialFunction = new LuaCSFunction(GResManagerWrap.LoadMaterial);

	private static LuaCSFunction loadAudioClipAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadAudioClipAsync);

	private static LuaCSFunction loadFontAsyncFunction = new LuaCSFunction(GResManagerWrap.LoadFontAsync);

	private static LuaCSFunction getAssetBundleStreamingAssetsPathFunction = new LuaCSFunction(GResManagerWrap.GetAssetBundleStreamingAssetsPath);

	private static LuaCSFunction getAssetBundleStoragePathFunction = new LuaCSFunction(GResManagerWrap.GetAssetBundleStoragePath);

	private static LuaCSFunction getAssetBundlesCDNPathFunction = new LuaCSFunction(GResManagerWrap.GetAssetBundlesCDNPath);

	private static LuaCSFunction getAssetBundleLoaderFunction = new LuaCSFunction(GResManagerWrap.GetAssetBundleLoader);

	private static LuaCSFunction getAssetBundlePathFunction = new LuaCSFunction(GResManagerWrap.GetAssetBundlePath);

	private static LuaCSFunction getAssetBundleNameByAssetPathFunction = new LuaCSFunction(GResManagerWrap.GetAssetBundleNameByAssetPath);

	private static LuaCSFunction tryGetAssetBundleNameByAssetPathFunction = new LuaCSFunction(GResManagerWrap.TryGetAssetBundleNameByAssetPath);

	private static LuaCSFunction tryGetAssetBundleNameByCasePathFunction = new LuaCSFunction(GResManagerWrap.TryGetAssetBundleNameByCasePath);

	private static LuaCSFunction addLoadedAssetBundleReferenceFunction = new LuaCSFunction(GResManagerWrap.AddLoadedAssetBundleReference);

	/// <summary>
	/// Target of the __eq metamethod registered below; Lua invokes it when == compares two userdata
	/// values that share this metamethod, not for comparisons against plain Lua values.
	/// </summary>
	private static LuaCSFunction opEqualityFunction = new LuaCSFunction(GResManagerWrap.op_Equality);

	/// <summary>
	/// String conversion reuses tolua's shared ToLua.op_ToString instead of a GResManager-specific
	/// wrapper.
	/// </summary>
	private static LuaCSFunction opToStringFunction = new LuaCSFunction(ToLua.op_ToString);

	/// <summary>
	/// Getters for three string constants; Register gives them no setters.
	/// </summary>
	private static LuaCSFunction getAssetBundleFolderFunction = new LuaCSFunction(GResManagerWrap.get_ASSETBUNDLE_FOLDER);

	private static LuaCSFunction getVariantFunction = new LuaCSFunction(GResManagerWrap.get_VARIANT);

	private static LuaCSFunction getAssetPathPrefixFunction = new LuaCSFunction(GResManagerWrap.get_ASSET_PATH_PREFIX);

	/// <summary>
	/// IsProgressDepend and WriteFilesSize are the only properties in this class that get both a
	/// getter field and a setter field.
	/// </summary>
	private static LuaCSFunction getIsProgressDependFunction = new LuaCSFunction(GResManagerWrap.get_IsProgressDepend);

	private static LuaCSFunction setIsProgressDependFunction = new LuaCSFunction(GResManagerWrap.set_IsProgressDepend);

	private static LuaCSFunction getWriteFilesSizeFunction = new LuaCSFunction(GResManagerWrap.get_WriteFilesSize);

	private static LuaCSFunction setWriteFilesSizeFunction = new LuaCSFunction(GResManagerWrap.set_WriteFilesSize);

	/// <summary>
	/// Factories that let Lua turn a plain function, optionally with a self table, into a typed
	/// GResManager delegate; there is one for each delegate type that some wrapper in this class
	/// checks for.
	/// </summary>
	private static LuaCSFunction onCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnCompleteDelegate);

	private static LuaCSFunction onLoadItemCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadItemCompleteDelegate);

	private static LuaCSFunction onLoadItemsProgressDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadItemsProgressDelegate);

	private static LuaCSFunction onErrorDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnErrorDelegate);

	private static LuaCSFunction onLoadAssetCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadAssetCompleteDelegate);

	private static LuaCSFunction onLoadAllAssetCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadAllAssetCompleteDelegate);

	private static LuaCSFunction onLoadPrefabCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadPrefabCompleteDelegate);

	private static LuaCSFunction onLoadSpriteCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadSpriteCompleteDelegate);

	private static LuaCSFunction onLoadAllSpriteInAtlasCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadAllSpriteInAtlasCompleteDelegate);

	private static LuaCSFunction onLoadTexture2DCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadTexture2DCompleteDelegate);

	private static LuaCSFunction onLoadAnimationClipCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadAnimationClipCompleteDelegate);

	private static LuaCSFunction onLoadScriptableObjectCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadScriptableObjectCompleteDelegate);

	private static LuaCSFunction onLoadMeshCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadMeshCompleteDelegate);

	private static LuaCSFunction onLoadMaterialCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadMaterialCompleteDelegate);

	private static LuaCSFunction onLoadAudioClipCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadAudioClipCompleteDelegate);

	private static LuaCSFunction onLoadFontCompleteDelegateFunction = new LuaCSFunction(GResManagerWrap.GResManager_OnLoadFontCompleteDelegate);

	/// <summary>
	/// Builds the Lua-side class table for GResManager. RegFunction and RegVar attach to whatever
	/// class BeginClass opened, so every registration must stay between BeginClass and EndClass;
	/// the Lua names are the keys Lua code uses, and the fields are the callbacks invoked.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua lookups that miss in this table continue
		// into the MonoBehaviour binding, so inherited members need no wrappers here.
		L.BeginClass(typeof(GResManager), typeof(MonoBehaviour));
		// The Lua names match the C# member names, so Lua writes GResManager.GetInstance() and
		// then manager:Init() with the same spelling as the C# API, including spellings such as
		// PcPlatfrom and LoadTmpSetings.
		L.RegFunction("GetInstance", GResManagerWrap.getInstanceFunction);
		L.RegFunction("Init", GResManagerWrap.initFunction);
		L.RegFunction("LoadBundlesTable", GResManagerWrap.loadBundlesTableFunction);
		L.RegFunction("LoadManifest", GResManagerWrap.loadManifestFunction);
		L.RegFunction("InitAppConfigJSON", GResManagerWrap.initAppConfigJSONFunction);
		L.RegFunction("GetHotUpdateEnabled", GResManagerWrap.getHotUpdateEnabledFunction);
		L.RegFunction("IosMaJia", GResManagerWrap.iosMaJiaFunction);
		L.RegFunction("MajiaName", GResManagerWrap.majiaNameFunction);
		L.RegFunction("MajiaOffSet", GResManagerWrap.majiaOffSetFunction);
		L.RegFunction("LaunchClickEnabled", GResManagerWrap.launchClickEnabledFunction);
		L.RegFunction("LaunchClickSystem", GResManagerWrap.launchClickSystemFunction);
		L.RegFunction("LaunchClickUrl", GResManagerWrap.launchClickUrlFunction);
		L.RegFunction("LuaCopyOnceCount", GResManagerWrap.luaCopyOnceCountFunction);
		L.RegFunction("PcPlatfrom", GResManagerWrap.pcPlatfromFunction);
		L.RegFunction("PcGid", GResManagerWrap.pcGidFunction);
		L.RegFunction("PcPid", GResManagerWrap.pcPidFunction);
		L.RegFunction("DownLoadOnceCount", GResManagerWrap.downLoadOnceCountFunction);
		L.RegFunction("VideoUrl", GResManagerWrap.videoUrlFunction);
		L.RegFunction("Shield_Shiling", GResManagerWrap.shieldShilingFunction);
		L.RegFunction("Shield_Zhonggao", GResManagerWrap.shieldZhonggaoFunction);
		L.RegFunction("OnTick", GResManagerWrap.onTickFunction);
		L.RegFunction("OnLateTick", GResManagerWrap.onLateTickFunction);
		L.RegFunction("GetFileTotalSize", GResManagerWrap.getFileTotalSizeFunction);
		L.RegFunction("LoadAssetBundle", GResManagerWrap.loadAssetBundleFunction);
		L.RegFunction("RecordBundle", GResManagerWrap.recordBundleFunction);
		L.RegFunction("LoadAssetBundleAsync", GResManagerWrap.loadAssetBundleAsyncFunction);
		L.RegFunction("UnloadAssetBundle", GResManagerWrap.unloadAssetBundleFunction);
		L.RegFunction("UnloadAssetBundleByAbName", GResManagerWrap.unloadAssetBundleByAbNameFunction);
		L.RegFunction("LoadAssetAsync", GResManagerWrap.loadAssetAsyncFunction);
		L.RegFunction("LoadAsset", GResManagerWrap.loadAssetFunction);
		L.RegFunction("LoadAllAssetAsync", GResManagerWrap.loadAllAssetAsyncFunction);
		L.RegFunction("LoadAllAsset", GResManagerWrap.loadAllAssetFunction);
		L.RegFunction("LoadShaderVariantCollection", GResManagerWrap.loadShaderVariantCollectionFunction);
		L.RegFunction("LoadPrefabAsync", GResManagerWrap.loadPrefabAsyncFunction);
		L.RegFunction("LoadPrefab", GResManagerWrap.loadPrefabFunction);
		L.RegFunction("LoadSprite", GResManagerWrap.loadSpriteFunction);
		L.RegFunction("LoadSpriteWithBorder", GResManagerWrap.loadSpriteWithBorderFunction);
		L.RegFunction("LoadSpriteAsync", GResManagerWrap.loadSpriteAsyncFunction);
		L.RegFunction("LoadSpriteAsyncWithBorder", GResManagerWrap.loadSpriteAsyncWithBorderFunction);
		L.RegFunction("LoadSpriteInAtlas", GResManagerWrap.loadSpriteInAtlasFunction);
		L.RegFunction("LoadSpriteInAtlasAsync", GResManagerWrap.loadSpriteInAtlasAsyncFunction);
		L.RegFunction("LoadAllSpriteInAtlas", GResManagerWrap.loadAllSpriteInAtlasFunction);
		L.RegFunction("LoadAllSpriteInAtlasAsync", GResManagerWrap.loadAllSpriteInAtlasAsyncFunction);
		L.RegFunction("LoadTexture2DAsync", GResManagerWrap.loadTexture2DAsyncFunction);
		L.RegFunction("LoadTexture2D", GResManagerWrap.loadTexture2DFunction);
		L.RegFunction("LoadTmpSetings", GResManagerWrap.loadTmpSetingsFunction);
		L.RegFunction("LoadTmpSetingsAsync", GResManagerWrap.loadTmpSetingsAsyncFunction);
		L.RegFunction("LoadAnimationClipAsync", GResManagerWrap.loadAnimationClipAsyncFunction);
		L.RegFunction("LoadAnimationClip", GResManagerWrap.loadAnimationClipFunction);
		L.RegFunction("LoadScriptableObject", GResManagerWrap.loadScriptableObjectFunction);
		L.RegFunction("LoadScriptableObjectAsync", GResManagerWrap.loadScriptableObjectAsyncFunction);
		L.RegFunction("LoadMeshAsync", GResManagerWrap.loadMeshAsyncFunction);
		L.RegFunction("LoadMaterialAsync", GResManagerWrap.loadMaterialAsyncFunction);
		L.RegFunction("LoadMaterial", GResManagerWrap.loadMaterialFunction);
		L.RegFunction("LoadAudioClipAsync", GResManagerWrap.loadAudioClipAsyncFunction);
		L.RegFunction("LoadFontAsync", GResManagerWrap.loadFontAsyncFunction);
		L.RegFunction("GetAssetBundleStreamingAssetsPath", GResManagerWrap.getAssetBundleStreamingAssetsPathFunction);
		L.RegFunction("GetAssetBundleStoragePath", GResManagerWrap.getAssetBundleStoragePathFunction);
		L.RegFunction("GetAssetBundlesCDNPath", GResManagerWrap.getAssetBundlesCDNPathFunction);
		L.RegFunction("GetAssetBundleLoader", GResManagerWrap.getAssetBundleLoaderFunction);
		L.RegFunction("GetAssetBundlePath", GResManagerWrap.getAssetBundlePathFunction);
		L.RegFunction("GetAssetBundleNameByAssetPath", GResManagerWrap.getAssetBundleNameByAssetPathFunction);
		L.RegFunction("TryGetAssetBundleNameByAssetPath", GResManagerWrap.tryGetAssetBundleNameByAssetPathFunction);
		L.RegFunction("TryGetAssetBundleNameByCasePath", GResManagerWrap.tryGetAssetBundleNameByCasePathFunction);
		L.RegFunction("AddLoadedAssetBundleReference", GResManagerWrap.addLoadedAssetBundleReferenceFunction);
		// __eq and __tostring are metamethods rather than callable methods: Lua calls them
		// implicitly for == and for tostring().
		L.RegFunction("__eq", GResManagerWrap.opEqualityFunction);
		L.RegFunction("__tostring", GResManagerWrap.opToStringFunction);
		// A null setter leaves these three names with no write path from Lua; the values come from
		// the literal strings pushed by the getters.
		L.RegVar("ASSETBUNDLE_FOLDER", GResManagerWrap.getAssetBundleFolderFunction, null);
		L.RegVar("VARIANT", GResManagerWrap.getVariantFunction, null);
		L.RegVar("ASSET_PATH_PREFIX", GResManagerWrap.getAssetPathPrefixFunction, null);
		// Getter and setter are both supplied, so Lua can read manager.IsProgressDepend and assign
		// manager.IsProgressDepend = true; the same holds for WriteFilesSize on the next line.
		L.RegVar("IsProgressDepend", GResManagerWrap.getIsProgressDependFunction, GResManagerWrap.setIsProgressDependFunction);
		L.RegVar("WriteFilesSize", GResManagerWrap.getWriteFilesSizeFunction, GResManagerWrap.setWriteFilesSizeFunction);
		// Delegate factories are registered as functions under the delegate type names, so Lua
		// writes GResManager.OnLoadAssetCompleteDelegate(fn) to build a callback object that a
		// load method will accept.
		L.RegFunction("OnCompleteDelegate", GResManagerWrap.onCompleteDelegateFunction);
		L.RegFunction("OnLoadItemCompleteDelegate", GResManagerWrap.onLoadItemCompleteDelegateFunction);
		L.RegFunction("OnLoadItemsProgressDelegate", GResManagerWrap.onLoadItemsProgressDelegateFunction);
		L.RegFunction("OnErrorDelegate", GResManagerWrap.onErrorDelegateFunction);
		L.RegFunction("OnLoadAssetCompleteDelegate", GResManagerWrap.onLoadAssetCompleteDelegateFunction);
		L.RegFunction("OnLoadAllAssetCompleteDelegate", GResManagerWrap.onLoadAllAssetCompleteDelegateFunction);
		L.RegFunction("OnLoadPrefabCompleteDelegate", GResManagerWrap.onLoadPrefabCompleteDelegateFunction);
		L.RegFunction("OnLoadSpriteCompleteDelegate", GResManagerWrap.onLoadSpriteCompleteDelegateFunction);
		L.RegFunction("OnLoadAllSpriteInAtlasCompleteDelegate", GResManagerWrap.onLoadAllSpriteInAtlasCompleteDelegateFunction);
		L.RegFunction("OnLoadTexture2DCompleteDelegate", GResManagerWrap.onLoadTexture2DCompleteDelegateFunction);
		L.RegFunction("OnLoadAnimationClipCompleteDelegate", GResManagerWrap.onLoadAnimationClipCompleteDelegateFunction);
		L.RegFunction("OnLoadScriptableObjectCompleteDelegate", GResManagerWrap.onLoadScriptableObjectCompleteDelegateFunction);
		L.RegFunction("OnLoadMeshCompleteDelegate", GResManagerWrap.onLoadMeshCompleteDelegateFunction);
		L.RegFunction("OnLoadMaterialCompleteDelegate", GResManagerWrap.onLoadMaterialCompleteDelegateFunction);
		L.RegFunction("OnLoadAudioClipCompleteDelegate", GResManagerWrap.onLoadAudioClipCompleteDelegateFunction);
		L.RegFunction("OnLoadFontCompleteDelegate", GResManagerWrap.onLoadFontCompleteDelegateFunction);
		// EndClass closes the table opened by BeginClass; registrations placed after it would not
		// land on GResManager.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time compiled platforms require for any method whose pointer is registered as a Lua
	/// C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInstance(IntPtr L)
	{
		// result is assigned on every path, including the catch, and tells Lua how many values
		// this call left on the stack for the caller.
		int result;
		try
		{
			// Zero arguments are required, so this is called with dot syntax
			// (GResManager.GetInstance()); a colon call passes a self value and fails the count
			// check with a Lua error.
			ToLua.CheckArgsCount(L, 0);
			GResManager gResManager = GResManager.GetInstance();
			// Push picks the Lua metatable from the object's runtime type, so the manager arrives
			// in Lua carrying the methods registered above; returning 1 reports that one value was
			// pushed.
			ToLua.Push(L, gResManager);
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error carrying its message, so a
			// failed argument check or a throw inside GResManager surfaces in the Lua caller
			// instead of escaping into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected; CheckObject raises a Lua error when argument 1 holds some
			// other type, before Init is reached.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			gResManager.Init();
			// Returning 0 means no values are pushed; a Lua caller that reads a result gets nil.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadBundlesTable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			// This wrapper imposes no order among Init, LoadBundlesTable and LoadManifest; each is
			// a separate Lua call, so the sequence is whatever the Lua code chooses.
			gResManager.LoadBundlesTable();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadManifest(IntPtr L)
	{
		int result;
		try
		{
			// Like Init and LoadBundlesTable, this takes self alone and pushes nothing; an
			// exception thrown by LoadManifest becomes a Lua error at this call.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			gResManager.LoadManifest();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAppConfigJSON(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: self and a callback. The callback must be usable as a
			// GResManager.OnCompleteDelegate, which Lua can build with the OnCompleteDelegate
			// factory registered in this class.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			// CheckDelegate raises a Lua error if slot 2 cannot serve as an OnCompleteDelegate.
			// The wrapper pushes nothing, so any outcome of InitAppConfigJSON reaches Lua only
			// through that delegate or as a raised error.
			GResManager.OnCompleteDelegate p = (GResManager.OnCompleteDelegate)ToLua.CheckDelegate<GResManager.OnCompleteDelegate>(L, 2);
			gResManager.InitAppConfigJSON(p);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHotUpdateEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			// lua_pushboolean gives Lua a true boolean rather than 0 or 1, so a Lua test such as
			// `if not x` reads the same as the C# bool.
			bool value = gResManager.GetHotUpdateEnabled();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IosMaJia(IntPtr L)
	{
		int result;
		try
		{
			// Same self-only shape as the other flag queries; the bool from IosMaJia is pushed
			// unchanged and nothing is cached, so each call asks the manager again.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			bool value = gResManager.IosMaJia();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MajiaName(IntPtr L)
	{
		int result;
		try
		{
			// One string result for self alone; lua_pushstring copies the characters into a Lua
			// string, so later changes on the C# side do not affect the value Lua already holds.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string value = gResManager.MajiaName();
			LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MajiaOffSet(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			// The ulong widens implicitly to a Lua number, which is a double: values up to 2^53
			// arrive exactly, larger ones are rounded to the nearest double, so 2^53 + 1 reads
			// back in Lua as 2^53.
			ulong value = gResManager.MajiaOffSet();
			LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LaunchClickEnabled(IntPtr L)
	{
		int result;
		try
		{
			// LaunchClickEnabled, LaunchClickSystem and LaunchClickUrl are three separate calls;
			// Lua must make each one to read all three values, and nothing ties them to a single
			// snapshot.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			bool value = gResManager.LaunchClickEnabled();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LaunchClickSystem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			bool value = gResManager.LaunchClickSystem();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LaunchClickUrl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string value = gResManager.LaunchClickUrl();
			LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaCopyOnceCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			// lua_pushinteger passes the int through as an integer value; no range or sign check
			// is made here, so a negative count reaches Lua unchanged.
			int value = gResManager.LuaCopyOnceCount();
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PcPlatfrom(IntPtr L)
	{
		int result;
		try
		{
			// Returns the manager's string as it stands; Lua receives it under the name
			// PcPlatfrom, spelled exactly as registered.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string value = gResManager.PcPlatfrom();
			LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PcGid(IntPtr L)
	{
		int result;
		try
		{
			// PcGid and PcPid below share PcPlatfrom's self-only signature and string result; each
			// reads its own value, so Lua needs three calls to collect all three.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string value = gResManager.PcGid();
			LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PcPid(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string value = gResManager.PcPid();
			LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownLoadOnceCount(IntPtr L)
	{
		int result;
		try
		{
			// Like LuaCopyOnceCount, a self-only int query pushed with lua_pushinteger; the
			// wrapper changes nothing on the manager.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			int value = gResManager.DownLoadOnceCount();
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int VideoUrl(IntPtr L)
	{
		int result;
		try
		{
			// String query for self alone; the value is pushed as GResManager returns it.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string value = gResManager.VideoUrl();
			LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shield_Shiling(IntPtr L)
	{
		int result;
		try
		{
			// Shield_Shiling and Shield_Zhonggao each take only self and push one boolean.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			bool value = gResManager.Shield_Shiling();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shield_Zhonggao(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			bool value = gResManager.Shield_Zhonggao();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTick(IntPtr L)
	{
		int result;
		try
		{
			// OnTick and OnLateTick below are plain forwards: each Lua call runs one invocation,
			// and the wrapper adds no scheduling of its own.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			gResManager.OnTick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLateTick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			gResManager.OnLateTick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFileTotalSize(IntPtr L)
	{
		int result;
		try
		{
			// Self plus a file name; CheckString raises a Lua error when slot 2 cannot be read as
			// a string, before GetFileTotalSize runs.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string fileName = ToLua.CheckString(L, 2);
			float value = gResManager.GetFileTotalSize(fileName);
			// The float widens to double without loss, so Lua sees the float's exact value: 0.1f
			// arrives as 0.100000001490116..., not 0.1.
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			// Synchronous load by bundle name; the returned AssetBundle goes out through Push, so
			// its Lua metatable follows its runtime type.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string abName = ToLua.CheckString(L, 2);
			AssetBundle obj = gResManager.LoadAssetBundle(abName);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecordBundle(IntPtr L)
	{
		int result;
		try
		{
			// RecordBundle takes a path string and returns nothing to Lua; whatever it records is
			// kept by GResManager, not by this class.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			gResManager.RecordBundle(path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetBundleAsync(IntPtr L)
	{
		int result;
		try
		{
			// Overload dispatch by stack size: lua_gettop counts self too, so 2 means only a path
			// was given. Each extra argument fills the next parameter in order (complete,
			// progress, error) and the rest stay null; for example manager:LoadAssetBundleAsync(p,
			// done) gives num 3 and calls LoadAssetBundleAsync(p, done, null, null).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string abPath = ToLua.CheckString(L, 2);
				// With all three callbacks null, Lua gets no completion, progress or error notice
				// from this form; the call returns no values.
				gResManager.LoadAssetBundleAsync(abPath, null, null, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string abPath2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadItemCompleteDelegate onLoadItemComplete = (GResManager.OnLoadItemCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemCompleteDelegate>(L, 3);
					gResManager2.LoadAssetBundleAsync(abPath2, onLoadItemComplete, null, null);
					result = 0;
				}
				else
				{
					if (num == 4)
					{
						GResManager gResManager3 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
						string abPath3 = ToLua.CheckString(L, 2);
						GResManager.OnLoadItemCompleteDelegate onLoadItemComplete2 = (GResManager.OnLoadItemCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemCompleteDelegate>(L, 3);
						// Slot 4 holds an OnLoadItemsProgressDelegate, the same progress type that
						// LoadAssetAsync and LoadPrefabAsync take in slot 5.
						GResManager.OnLoadItemsProgressDelegate onLoadItemsProgress = (GResManager.OnLoadItemsProgressDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemsProgressDelegate>(L, 4);
						gResManager3.LoadAssetBundleAsync(abPath3, onLoadItemComplete2, onLoadItemsProgress, null);
						result = 0;
					}
					else
					{
						if (num == 5)
						{
							GResManager gResManager4 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
							string abPath4 = ToLua.CheckString(L, 2);
							GResManager.OnLoadItemCompleteDelegate onLoadItemComplete3 = (GResManager.OnLoadItemCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemCompleteDelegate>(L, 3);
							GResManager.OnLoadItemsProgressDelegate onLoadItemsProgress2 = (GResManager.OnLoadItemsProgressDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemsProgressDelegate>(L, 4);
							// The error handler can only be supplied together with slots 3 and 4,
							// because the position of each delegate is fixed by the count.
							GResManager.OnErrorDelegate onerror = (GResManager.OnErrorDelegate)ToLua.CheckDelegate<GResManager.OnErrorDelegate>(L, 5);
							gResManager4.LoadAssetBundleAsync(abPath4, onLoadItemComplete3, onLoadItemsProgress2, onerror);
							result = 0;
						}
						else
						{
							// Any other count, such as self alone, or six and more arguments, is
							// rejected with a Lua error naming the method.
							result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAssetBundleAsync");
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnloadAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			// UnloadAssetBundle takes a path while UnloadAssetBundleByAbName below takes a bundle
			// name; both strings are passed through untouched, so choosing the right call is up to
			// the Lua caller.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string abPath = ToLua.CheckString(L, 2);
			gResManager.UnloadAssetBundle(abPath);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnloadAssetBundleByAbName(IntPtr L)
	{
		int result;
		try
		{
			// Same two-argument shape as UnloadAssetBundle, but the string is handed to
			// UnloadAssetBundleByAbName.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string abName = ToLua.CheckString(L, 2);
			gResManager.UnloadAssetBundleByAbName(abName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetAsync(IntPtr L)
	{
		int result;
		try
		{
			// Same count dispatch as LoadAssetBundleAsync, with a keepIcon boolean in slot 4 that
			// defaults to true when omitted; for example (self, path, cb, false) gives num 4 and
			// calls LoadAssetAsync(path, cb, false, null, null).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				// The path-only form still passes keepIcon as true, matching the default used by
				// LoadAsset and GetAssetBundlePath.
				gResManager.LoadAssetAsync(path, null, true, null, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadAssetCompleteDelegate onAssetLoaded = (GResManager.OnLoadAssetCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAssetCompleteDelegate>(L, 3);
					gResManager2.LoadAssetAsync(path2, onAssetLoaded, true, null, null);
					result = 0;
				}
				else
				{
					if (num == 4)
					{
						GResManager gResManager3 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
						string path3 = ToLua.CheckString(L, 2);
						GResManager.OnLoadAssetCompleteDelegate onAssetLoaded2 = (GResManager.OnLoadAssetCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAssetCompleteDelegate>(L, 3);
						// luaL_checkboolean raises a Lua error for a non-boolean value, so Lua
						// must pass true or false here, not nil or a number.
						bool keepIcon = LuaDLL.luaL_checkboolean(L, 4);
						gResManager3.LoadAssetAsync(path3, onAssetLoaded2, keepIcon, null, null);
						result = 0;
					}
					else
					{
						if (num == 5)
						{
							GResManager gResManager4 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
							string path4 = ToLua.CheckString(L, 2);
							GResManager.OnLoadAssetCompleteDelegate onAssetLoaded3 = (GResManager.OnLoadAssetCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAssetCompleteDelegate>(L, 3);
							bool keepIcon2 = LuaDLL.luaL_checkboolean(L, 4);
							GResManager.OnLoadItemsProgressDelegate onprogress = (GResManager.OnLoadItemsProgressDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemsProgressDelegate>(L, 5);
							gResManager4.LoadAssetAsync(path4, onAssetLoaded3, keepIcon2, onprogress, null);
							result = 0;
						}
						else
						{
							if (num == 6)
							{
								GResManager gResManager5 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
								string path5 = ToLua.CheckString(L, 2);
								GResManager.OnLoadAssetCompleteDelegate onAssetLoaded4 = (GResManager.OnLoadAssetCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAssetCompleteDelegate>(L, 3);
								bool keepIcon3 = LuaDLL.luaL_checkboolean(L, 4);
								GResManager.OnLoadItemsProgressDelegate onprogress2 = (GResManager.OnLoadItemsProgressDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemsProgressDelegate>(L, 5);
								// Slot 6 takes an OnErrorDelegate, the same type
								// LoadAssetBundleAsync takes in slot 5 and LoadPrefabAsync in slot
								// 6.
								GResManager.OnErrorDelegate onerror = (GResManager.OnErrorDelegate)ToLua.CheckDelegate<GResManager.OnErrorDelegate>(L, 6);
								gResManager5.LoadAssetAsync(path5, onAssetLoaded4, keepIcon3, onprogress2, onerror);
								result = 0;
							}
							else
							{
								// Counts outside 2 to 6 end here with a Lua error.
								result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAssetAsync");
							}
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAsset(IntPtr L)
	{
		int result;
		try
		{
			// Synchronous counterpart: two arguments load with keepIcon true, three take keepIcon
			// from slot 3. The asset comes back as a UnityEngine.Object, and Push picks the Lua
			// metatable from its runtime type, so a loaded texture is seen in Lua as a texture,
			// not a bare Object.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				UnityEngine.Object obj = gResManager.LoadAsset(path, true);
				ToLua.Push(L, obj);
				result = 1;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					bool keepIcon = LuaDLL.luaL_checkboolean(L, 3);
					UnityEngine.Object obj2 = gResManager2.LoadAsset(path2, keepIcon);
					ToLua.Push(L, obj2);
					result = 1;
				}
				else
				{
					// Any count other than 2 or 3 raises a Lua error naming LoadAsset.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAsset");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAllAssetAsync(IntPtr L)
	{
		int result;
		try
		{
			// Only a completion delegate and keepIcon can be supplied; unlike LoadAssetAsync there
			// are no progress or error slots, so five or more arguments are rejected.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				// With no callback and keepIcon true, nothing reports back to Lua from this form.
				gResManager.LoadAllAssetAsync(path, null, true);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadAllAssetCompleteDelegate onAssetLoaded = (GResManager.OnLoadAllAssetCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAllAssetCompleteDelegate>(L, 3);
					gResManager2.LoadAllAssetAsync(path2, onAssetLoaded, true);
					result = 0;
				}
				else
				{
					if (num == 4)
					{
						GResManager gResManager3 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
						string path3 = ToLua.CheckString(L, 2);
						GResManager.OnLoadAllAssetCompleteDelegate onAssetLoaded2 = (GResManager.OnLoadAllAssetCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAllAssetCompleteDelegate>(L, 3);
						bool keepIcon = LuaDLL.luaL_checkboolean(L, 4);
						gResManager3.LoadAllAssetAsync(path3, onAssetLoaded2, keepIcon);
						result = 0;
					}
					else
					{
						result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAllAssetAsync");
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAllAsset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				// Push hands Lua the whole UnityEngine.Object array as one value, so the call
				// returns a single result rather than one result per asset.
				UnityEngine.Object[] array = gResManager.LoadAllAsset(path, true);
				ToLua.Push(L, array);
				result = 1;
			}
			else
			{
				if (num == 3)
				{
					// keepIcon from slot 3 must be a real boolean, as in LoadAsset.
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					bool keepIcon = LuaDLL.luaL_checkboolean(L, 3);
					UnityEngine.Object[] array2 = gResManager2.LoadAllAsset(path2, keepIcon);
					ToLua.Push(L, array2);
					result = 1;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAllAsset");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadShaderVariantCollection(IntPtr L)
	{
		int result;
		try
		{
			// Fixed two-argument form; no asynchronous variant for shader variant collections is
			// registered in this class.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			ShaderVariantCollection obj = gResManager.LoadShaderVariantCollection(path);
			// PushSealed uses the ShaderVariantCollection metatable directly without a runtime
			// type lookup, which is valid because a sealed type has no more derived runtime type.
			ToLua.PushSealed<ShaderVariantCollection>(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadPrefabAsync(IntPtr L)
	{
		int result;
		try
		{
			// Unlike the other asynchronous wrappers here, this one pushes the bool returned by
			// LoadPrefabAsync in every accepted form, so Lua receives one result immediately; no
			// GameObject is pushed by this call.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				bool value = gResManager.LoadPrefabAsync(path, null, true, null, null);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadPrefabCompleteDelegate onAssetLoaded = (GResManager.OnLoadPrefabCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadPrefabCompleteDelegate>(L, 3);
					bool value2 = gResManager2.LoadPrefabAsync(path2, onAssetLoaded, true, null, null);
					LuaDLL.lua_pushboolean(L, value2);
					result = 1;
				}
				else
				{
					if (num == 4)
					{
						GResManager gResManager3 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
						string path3 = ToLua.CheckString(L, 2);
						// Slots follow the LoadAssetAsync layout: callback in 3, keepIcon in 4,
						// progress in 5, error in 6; only the callback type differs.
						GResManager.OnLoadPrefabCompleteDelegate onAssetLoaded2 = (GResManager.OnLoadPrefabCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadPrefabCompleteDelegate>(L, 3);
						bool keepIcon = LuaDLL.luaL_checkboolean(L, 4);
						bool value3 = gResManager3.LoadPrefabAsync(path3, onAssetLoaded2, keepIcon, null, null);
						LuaDLL.lua_pushboolean(L, value3);
						result = 1;
					}
					else
					{
						if (num == 5)
						{
							GResManager gResManager4 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
							string path4 = ToLua.CheckString(L, 2);
							GResManager.OnLoadPrefabCompleteDelegate onAssetLoaded3 = (GResManager.OnLoadPrefabCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadPrefabCompleteDelegate>(L, 3);
							bool keepIcon2 = LuaDLL.luaL_checkboolean(L, 4);
							GResManager.OnLoadItemsProgressDelegate onprogress = (GResManager.OnLoadItemsProgressDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemsProgressDelegate>(L, 5);
							bool value4 = gResManager4.LoadPrefabAsync(path4, onAssetLoaded3, keepIcon2, onprogress, null);
							LuaDLL.lua_pushboolean(L, value4);
							result = 1;
						}
						else
						{
							if (num == 6)
							{
								GResManager gResManager5 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
								string path5 = ToLua.CheckString(L, 2);
								GResManager.OnLoadPrefabCompleteDelegate onAssetLoaded4 = (GResManager.OnLoadPrefabCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadPrefabCompleteDelegate>(L, 3);
								bool keepIcon3 = LuaDLL.luaL_checkboolean(L, 4);
								GResManager.OnLoadItemsProgressDelegate onprogress2 = (GResManager.OnLoadItemsProgressDelegate)ToLua.CheckDelegate<GResManager.OnLoadItemsProgressDelegate>(L, 5);
								GResManager.OnErrorDelegate onerror = (GResManager.OnErrorDelegate)ToLua.CheckDelegate<GResManager.OnErrorDelegate>(L, 6);
								bool value5 = gResManager5.LoadPrefabAsync(path5, onAssetLoaded4, keepIcon3, onprogress2, onerror);
								LuaDLL.lua_pushboolean(L, value5);
								result = 1;
							}
							else
							{
								// Counts outside 2 to 6 raise a Lua error naming LoadPrefabAsync.
								result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadPrefabAsync");
							}
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadPrefab(IntPtr L)
	{
		int result;
		try
		{
			// Synchronous prefab load by path only, with no keepIcon option; GameObject is sealed,
			// so PushSealed applies.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			GameObject obj = gResManager.LoadPrefab(path);
			ToLua.PushSealed<GameObject>(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			// Path-only sprite load; LoadSpriteWithBorder below is the variant that also takes a
			// Vector4 border.
			Sprite obj = gResManager.LoadSprite(path);
			ToLua.PushSealed<Sprite>(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSpriteWithBorder(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three arguments: self, path and border.
			ToLua.CheckArgsCount(L, 3);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			// Slot 3 is read with ToVector4 rather than a Check call, so this wrapper does no type
			// test of its own on the border before passing it to LoadSpriteWithBorder as one
			// Vector4.
			Vector4 border = ToLua.ToVector4(L, 3);
			Sprite obj = gResManager.LoadSpriteWithBorder(path, border);
			ToLua.PushSealed<Sprite>(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSpriteAsync(IntPtr L)
	{
		int result;
		try
		{
			// Two forms only: path alone with a null callback, or path plus an
			// OnLoadSpriteCompleteDelegate; nothing is pushed back in either case.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadSpriteAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadSpriteCompleteDelegate onAssetLoaded = (GResManager.OnLoadSpriteCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadSpriteCompleteDelegate>(L, 3);
					gResManager2.LoadSpriteAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadSpriteAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSpriteAsyncWithBorder(IntPtr L)
	{
		int result;
		try
		{
			// Counts start at 3 because the border is required: 3 means no callback and 4 adds an
			// OnLoadSpriteCompleteDelegate.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				// The border slot is read with ToVector4 here too, so the sync and async border
				// loads take the same kind of value.
				Vector4 border = ToLua.ToVector4(L, 3);
				gResManager.LoadSpriteAsyncWithBorder(path, border, null);
				result = 0;
			}
			else
			{
				if (num == 4)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					Vector4 border2 = ToLua.ToVector4(L, 3);
					GResManager.OnLoadSpriteCompleteDelegate onAssetLoaded = (GResManager.OnLoadSpriteCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadSpriteCompleteDelegate>(L, 4);
					gResManager2.LoadSpriteAsyncWithBorder(path2, border2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadSpriteAsyncWithBorder");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSpriteInAtlas(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: self, atlas path, icon name and sprite name, each checked as a string
			// and passed in that order.
			ToLua.CheckArgsCount(L, 4);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string altasPath = ToLua.CheckString(L, 2);
			string iconName = ToLua.CheckString(L, 3);
			string spriteName = ToLua.CheckString(L, 4);
			Sprite obj = gResManager.LoadSpriteInAtlas(altasPath, iconName, spriteName);
			ToLua.PushSealed<Sprite>(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSpriteInAtlasAsync(IntPtr L)
	{
		int result;
		try
		{
			// The asynchronous form needs the same three strings; a fifth argument supplies an
			// OnLoadSpriteCompleteDelegate, the type also used by LoadSpriteAsync and
			// LoadSpriteAsyncWithBorder.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string altasPath = ToLua.CheckString(L, 2);
				string iconName = ToLua.CheckString(L, 3);
				string spriteName = ToLua.CheckString(L, 4);
				gResManager.LoadSpriteInAtlasAsync(altasPath, iconName, spriteName, null);
				result = 0;
			}
			else
			{
				if (num == 5)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string altasPath2 = ToLua.CheckString(L, 2);
					string iconName2 = ToLua.CheckString(L, 3);
					string spriteName2 = ToLua.CheckString(L, 4);
					GResManager.OnLoadSpriteCompleteDelegate onAssetLoaded = (GResManager.OnLoadSpriteCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadSpriteCompleteDelegate>(L, 5);
					gResManager2.LoadSpriteInAtlasAsync(altasPath2, iconName2, spriteName2, onAssetLoaded);
					result = 0;
				}
				else
				{
					// Fewer than four arguments, or more than five, raise a Lua error.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadSpriteInAtlasAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAllSpriteInAtlas(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string altasPath = ToLua.CheckString(L, 2);
			// AtlasInfo is pushed with PushObject, the general path for C# objects, rather than
			// the Push used for the Unity asset types above.
			AtlasInfo o = gResManager.LoadAllSpriteInAtlas(altasPath);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAllSpriteInAtlasAsync(IntPtr L)
	{
		int result;
		try
		{
			// Two or three arguments; the optional callback is an
			// OnLoadAllSpriteInAtlasCompleteDelegate, and the synchronous LoadAllSpriteInAtlas
			// above is the form that returns an AtlasInfo directly.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string altasPath = ToLua.CheckString(L, 2);
				gResManager.LoadAllSpriteInAtlasAsync(altasPath, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string altasPath2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadAllSpriteInAtlasCompleteDelegate onAssetLoaded = (GResManager.OnLoadAllSpriteInAtlasCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>(L, 3);
					gResManager2.LoadAllSpriteInAtlasAsync(altasPath2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAllSpriteInAtlasAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadTexture2DAsync(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments load with no callback and three add an
			// OnLoadTexture2DCompleteDelegate; nothing is pushed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadTexture2DAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadTexture2DCompleteDelegate onAssetLoaded = (GResManager.OnLoadTexture2DCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadTexture2DCompleteDelegate>(L, 3);
					gResManager2.LoadTexture2DAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadTexture2DAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadTexture2D(IntPtr L)
	{
		int result;
		try
		{
			// Synchronous texture load by path; Texture2D is sealed, so PushSealed applies.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			Texture2D obj = gResManager.LoadTexture2D(path);
			ToLua.PushSealed<Texture2D>(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadTmpSetings(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string externName = ToLua.CheckString(L, 2);
			// The string in slot 2 is passed unchanged; the returned bool is the only value Lua
			// receives.
			bool value = gResManager.LoadTmpSetings(externName);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadTmpSetingsAsync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string externName = ToLua.CheckString(L, 2);
			// The asynchronous variant takes no callback and pushes nothing, so Lua gets no
			// completion signal from this call itself.
			gResManager.LoadTmpSetingsAsync(externName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAnimationClipAsync(IntPtr L)
	{
		int result;
		try
		{
			// Animation clips follow the usual two-or-three shape, with an
			// OnLoadAnimationClipCompleteDelegate as the optional third argument.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadAnimationClipAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadAnimationClipCompleteDelegate onAssetLoaded = (GResManager.OnLoadAnimationClipCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAnimationClipCompleteDelegate>(L, 3);
					gResManager2.LoadAnimationClipAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAnimationClipAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAnimationClip(IntPtr L)
	{
		int result;
		try
		{
			// Synchronous clip load; AnimationClip is sealed, so PushSealed applies.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			AnimationClip obj = gResManager.LoadAnimationClip(path);
			ToLua.PushSealed<AnimationClip>(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadScriptableObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			// ScriptableObject is not sealed, so Push is used and the Lua value's metatable
			// follows the loaded object's concrete runtime type.
			ScriptableObject obj = gResManager.LoadScriptableObject(path);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadScriptableObjectAsync(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments load with no callback; a third supplies an
			// OnLoadScriptableObjectCompleteDelegate.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadScriptableObjectAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadScriptableObjectCompleteDelegate onAssetLoaded = (GResManager.OnLoadScriptableObjectCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadScriptableObjectCompleteDelegate>(L, 3);
					gResManager2.LoadScriptableObjectAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadScriptableObjectAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadMeshAsync(IntPtr L)
	{
		int result;
		try
		{
			// Meshes can be loaded only asynchronously from Lua; this class registers no
			// synchronous mesh wrapper.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadMeshAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadMeshCompleteDelegate onAssetLoaded = (GResManager.OnLoadMeshCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadMeshCompleteDelegate>(L, 3);
					gResManager2.LoadMeshAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadMeshAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadMaterialAsync(IntPtr L)
	{
		int result;
		try
		{
			// Two or three arguments, the optional one being an OnLoadMaterialCompleteDelegate.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadMaterialAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadMaterialCompleteDelegate onAssetLoaded = (GResManager.OnLoadMaterialCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadMaterialCompleteDelegate>(L, 3);
					gResManager2.LoadMaterialAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadMaterialAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadMaterial(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			// Material is not sealed, so Push is used instead of PushSealed.
			Material obj = gResManager.LoadMaterial(path);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAudioClipAsync(IntPtr L)
	{
		int result;
		try
		{
			// Audio clips, and fonts below, can be loaded only asynchronously from Lua; no
			// synchronous wrapper exists for either.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadAudioClipAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadAudioClipCompleteDelegate onAssetLoaded = (GResManager.OnLoadAudioClipCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadAudioClipCompleteDelegate>(L, 3);
					gResManager2.LoadAudioClipAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadAudioClipAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadFontAsync(IntPtr L)
	{
		int result;
		try
		{
			// Two or three arguments, the optional one being an OnLoadFontCompleteDelegate; any
			// other count raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				gResManager.LoadFontAsync(path, null);
				result = 0;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					GResManager.OnLoadFontCompleteDelegate onAssetLoaded = (GResManager.OnLoadFontCompleteDelegate)ToLua.CheckDelegate<GResManager.OnLoadFontCompleteDelegate>(L, 3);
					gResManager2.LoadFontAsync(path2, onAssetLoaded);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.LoadFontAsync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetBundleStreamingAssetsPath(IntPtr L)
	{
		int result;
		try
		{
			// The three path getters that follow each push the manager's string unchanged, so
			// details such as a trailing separator are whatever GResManager returns.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string assetBundleStreamingAssetsPath = gResManager.GetAssetBundleStreamingAssetsPath();
			LuaDLL.lua_pushstring(L, assetBundleStreamingAssetsPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetBundleStoragePath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string assetBundleStoragePath = gResManager.GetAssetBundleStoragePath();
			LuaDLL.lua_pushstring(L, assetBundleStoragePath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetBundlesCDNPath(IntPtr L)
	{
		int result;
		try
		{
			// Registered as GetAssetBundlesCDNPath with plural Bundles, unlike the two
			// neighbouring getters; Lua must use that exact spelling.
			ToLua.CheckArgsCount(L, 1);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string assetBundlesCDNPath = gResManager.GetAssetBundlesCDNPath();
			LuaDLL.lua_pushstring(L, assetBundlesCDNPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetBundleLoader(IntPtr L)
	{
		int result;
		try
		{
			// Returns the loader for a bundle name as a GBaseLoader, pushed with PushObject like
			// AtlasInfo.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string abname = ToLua.CheckString(L, 2);
			GBaseLoader o = gResManager.GetAssetBundleLoader(abname);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetBundlePath(IntPtr L)
	{
		int result;
		try
		{
			// Two or three arguments; keepIcon defaults to true as in LoadAsset, so LoadAsset(p)
			// and GetAssetBundlePath(p) use the same flag value.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
				string path = ToLua.CheckString(L, 2);
				string assetBundlePath = gResManager.GetAssetBundlePath(path, true);
				LuaDLL.lua_pushstring(L, assetBundlePath);
				result = 1;
			}
			else
			{
				if (num == 3)
				{
					GResManager gResManager2 = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
					string path2 = ToLua.CheckString(L, 2);
					bool keepIcon = LuaDLL.luaL_checkboolean(L, 3);
					string assetBundlePath2 = gResManager2.GetAssetBundlePath(path2, keepIcon);
					LuaDLL.lua_pushstring(L, assetBundlePath2);
					result = 1;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GResManager.GetAssetBundlePath");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetBundleNameByAssetPath(IntPtr L)
	{
		int result;
		try
		{
			// GetAssetBundleNameByAssetPath and TryGetAssetBundleNameByAssetPath have identical
			// wrappers, so any difference in how a missing entry is handled lies inside
			// GResManager.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string assetPath = ToLua.CheckString(L, 2);
			string assetBundleNameByAssetPath = gResManager.GetAssetBundleNameByAssetPath(assetPath);
			LuaDLL.lua_pushstring(L, assetBundleNameByAssetPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryGetAssetBundleNameByAssetPath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string assetPath = ToLua.CheckString(L, 2);
			string text = gResManager.TryGetAssetBundleNameByAssetPath(assetPath);
			LuaDLL.lua_pushstring(L, text);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryGetAssetBundleNameByCasePath(IntPtr L)
	{
		int result;
		try
		{
			// Variadic form with no count check: slots 2 and 3 must be strings, and every slot
			// from 4 upward is collected into a string array of length num - 3; for example self,
			// name, path, "a", "b" gives num 5 and a two-element array.
			int num = LuaDLL.lua_gettop(L);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			string path = ToLua.CheckString(L, 3);
			// With exactly three arguments the count passed is 0, so no extra strings are read.
			string[] array = ToLua.CheckParamsString(L, 4, num - 3);
			string text = gResManager.TryGetAssetBundleNameByCasePath(name, path, array);
			LuaDLL.lua_pushstring(L, text);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLoadedAssetBundleReference(IntPtr L)
	{
		int result;
		try
		{
			// Forwards a bundle name to AddLoadedAssetBundleReference and pushes nothing; pairing
			// it with the unload calls is left to the Lua caller.
			ToLua.CheckArgsCount(L, 2);
			GResManager gResManager = (GResManager)ToLua.CheckObject<GResManager>(L, 1);
			string abName = ToLua.CheckString(L, 2);
			gResManager.AddLoadedAssetBundleReference(abName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// ToObject is used instead of CheckObject, so either side may hold any object; a value
			// that is not a UnityEngine.Object makes the cast throw, and the catch reports that as
			// a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// null, and two references to the same live object compare equal.
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASSETBUNDLE_FOLDER(IntPtr L)
	{
		int result;
		try
		{
			// The folder name is a literal in this wrapper, so the value Lua reads changes only
			// when this literal is edited.
			LuaDLL.lua_pushstring(L, "AssetBundles");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VARIANT(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the literal extension string; Lua code that builds bundle file names from
			// VARIANT gets exactly this text, leading dot included.
			LuaDLL.lua_pushstring(L, ".tarobundle");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASSET_PATH_PREFIX(IntPtr L)
	{
		int result;
		try
		{
			// The prefix ends with a slash, so Lua can concatenate a relative path directly:
			// ASSET_PATH_PREFIX .. "UI/x.prefab" gives "Assets/Works/UI/x.prefab".
			LuaDLL.lua_pushstring(L, "Assets/Works/");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsProgressDepend(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception together
		// with a nil-index message, letting the error distinguish a missing object from a failure
		// inside the property.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check, so a self of the wrong type shows up as an
			// InvalidCastException on the cast and is reported through the catch.
			obj = ToLua.ToObject(L, 1);
			GResManager gResManager = (GResManager)obj;
			bool isProgressDepend = gResManager.IsProgressDepend;
			LuaDLL.lua_pushboolean(L, isProgressDepend);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsProgressDepend on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WriteFilesSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same pattern as get_IsProgressDepend, with the int property pushed through
			// lua_pushinteger.
			obj = ToLua.ToObject(L, 1);
			GResManager gResManager = (GResManager)obj;
			int writeFilesSize = gResManager.WriteFilesSize;
			LuaDLL.lua_pushinteger(L, writeFilesSize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WriteFilesSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsProgressDepend(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the object being assigned to and slot 2 the new value.
			obj = ToLua.ToObject(L, 1);
			GResManager gResManager = (GResManager)obj;
			// The new value must be a real boolean; luaL_checkboolean rejects nil and numbers with
			// a Lua error, leaving the property unchanged.
			bool isProgressDepend = LuaDLL.luaL_checkboolean(L, 2);
			gResManager.IsProgressDepend = isProgressDepend;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsProgressDepend on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WriteFilesSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GResManager gResManager = (GResManager)obj;
			// luaL_checknumber returns a double and the cast truncates toward zero: 3.9 becomes 3
			// and -2.7 becomes -2.
			int writeFilesSize = (int)LuaDLL.luaL_checknumber(L, 2);
			gResManager.WriteFilesSize = writeFilesSize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WriteFilesSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Slot 1 must be a Lua function. With one argument the delegate calls it directly;
			// with two or more, slot 2 must be a table that is bound as self, and any further
			// arguments are ignored.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// The pushed value is an OnCompleteDelegate, the type InitAppConfigJSON checks for
				// in slot 2.
				Delegate o = DelegateTraits<GResManager.OnCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				// A second argument that is not a table is rejected by CheckLuaTable with a Lua
				// error.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadItemCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadAssetBundleAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadItemCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadItemCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadItemsProgressDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Progress delegates built here are accepted by LoadAssetBundleAsync in slot 4 and by
			// LoadAssetAsync and LoadPrefabAsync in slot 5.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadItemsProgressDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadItemsProgressDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnErrorDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Error delegates built here fill the last slot of LoadAssetBundleAsync (slot 5) and
			// of LoadAssetAsync and LoadPrefabAsync (slot 6).
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnErrorDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnErrorDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadAssetCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadAssetAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadAssetCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadAssetCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadAllAssetCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadAllAssetAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadAllAssetCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadAllAssetCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadPrefabCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadPrefabAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadPrefabCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadPrefabCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadSpriteCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// One sprite delegate type serves LoadSpriteAsync (slot 3), LoadSpriteAsyncWithBorder
			// (slot 4) and LoadSpriteInAtlasAsync (slot 5).
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadSpriteCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadSpriteCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadAllSpriteInAtlasCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadAllSpriteInAtlasAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadTexture2DCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadTexture2DAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadTexture2DCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadTexture2DCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadAnimationClipCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadAnimationClipAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadAnimationClipCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadAnimationClipCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadScriptableObjectCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadScriptableObjectAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadScriptableObjectCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadScriptableObjectCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadMeshCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadMeshAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadMeshCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadMeshCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadMaterialCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadMaterialAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadMaterialCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadMaterialCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadAudioClipCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadAudioClipAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadAudioClipCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadAudioClipCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GResManager_OnLoadFontCompleteDelegate(IntPtr L)
	{
		int result;
		try
		{
			// Delegates built here fill slot 3 of LoadFontAsync.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<GResManager.OnLoadFontCompleteDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<GResManager.OnLoadFontCompleteDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
