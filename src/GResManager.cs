using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Gear;
using LuaFramework;
using ResRecordTool;
using UnityEngine;

/// <summary>
/// Loads the game's assets from bundles and answers the app config. An asset is named by its path
/// under Assets/Works/ (for example "ui/icon/hero", with or without extension); the bundle table
/// gives the bundle that holds it, and the manifest the bundles a bundle depends on. Each load
/// counts a reference on its bundle (and its dependencies, and theirs) until the matching unload;
/// with keepIcon false the reference is dropped as soon as the asset is out, and a bundle left
/// with none is let go without destroying the assets taken from it. Async loads finish on later
/// frames, through the loaders and OnTick.
/// </summary>
public class GResManager : MonoBehaviour, ITicker
{
    public delegate void OnCompleteDelegate();
    public delegate void OnLoadItemCompleteDelegate();
    public delegate void OnLoadItemsProgressDelegate(float progress);
    public delegate void OnErrorDelegate();
    public delegate void OnLoadAssetCompleteDelegate(UnityEngine.Object asset);
    public delegate void OnLoadAllAssetCompleteDelegate(UnityEngine.Object[] assets);
    public delegate void OnLoadPrefabCompleteDelegate(GameObject prefab);
    public delegate void OnLoadSpriteCompleteDelegate(Sprite sprite);
    public delegate void OnLoadAllSpriteInAtlasCompleteDelegate(AtlasInfo atlasInfo);
    public delegate void OnLoadTexture2DCompleteDelegate(Texture2D texture);
    public delegate void OnLoadAnimationClipCompleteDelegate(AnimationClip clip);
    public delegate void OnLoadScriptableObjectCompleteDelegate(ScriptableObject obj);
    public delegate void OnLoadMeshCompleteDelegate(Mesh mesh);
    public delegate void OnLoadMaterialCompleteDelegate(Material material);
    public delegate void OnLoadAudioClipCompleteDelegate(AudioClip clip);
    public delegate void OnLoadFontCompleteDelegate(Font font);

    public const string ASSETBUNDLE_FOLDER = "AssetBundles";
    public const string VARIANT = ".tarobundle";
    public const string ASSET_PATH_PREFIX = "Assets/Works/";

    private static GResManager _instance;
    // The app config; empty (every answer its default) until InitAppConfigJSON has read it.
    private JsonElement _config;
    private List<OnCompleteDelegate> _configListeners;
    // Asset path (as given, and without extension) → bundle name; bundle name → dependencies.
    private Dictionary<string, string> _bundlesTable = new Dictionary<string, string>();
    private Dictionary<string, string[]> _dependencies = new Dictionary<string, string[]>();
    private Dictionary<string, LoadedAssetBundle> _loadedBundles = new Dictionary<string, LoadedAssetBundle>();
    // Bundles being opened asynchronously, and what to do with each once it is open (or null).
    private Dictionary<string, GAssetBundleFromFileLoader> _bundleLoaders = new Dictionary<string, GAssetBundleFromFileLoader>();
    private Dictionary<string, List<System.Action<AssetBundle>>> _bundleWaiters = new Dictionary<string, List<System.Action<AssetBundle>>>();
    // Callbacks OnTick runs on the next frame.
    private List<System.Action> _nextTick = new List<System.Action>();

    /// <summary>
    /// Chunk size in bytes for writing downloaded bundles; 0 keeps the loader's default.
    /// </summary>
    public int WriteFilesSize { get; set; }

    /// <summary>
    /// Whether the progress of an async bundle load also covers its dependencies: when set, they
    /// are opened before the bundle and each counts an equal share; otherwise progress is the
    /// bundle's own.
    /// </summary>
    public bool IsProgressDepend { get; set; }

    /// <summary>
    /// The manager the boot created, or null before it.
    /// </summary>
    public static GResManager GetInstance()
    {
        return _instance;
    }

    void Awake()
    {
        _instance = this;
    }

    /// <summary>
    /// Reads the app config, then the bundle table and the manifest, and starts ticking.
    /// </summary>
    public void Init()
    {
        InitAppConfigJSON(delegate ()
        {
            LoadBundlesTable();
            LoadManifest();
        });
        TickRunner.GetInstance().AddTicker(this, -1);
    }

    /// <summary>
    /// Reads the app config (StreamingAssets/AppConfig.json), then calls onComplete. The file is
    /// read at once, so everything after InitResManager in the boot sees the config; later calls
    /// answer from what was read. A missing or broken file is logged, every answer keeps its
    /// default, and onComplete is still called.
    /// </summary>
    public void InitAppConfigJSON(OnCompleteDelegate onComplete)
    {
        if (_config.ValueKind != JsonValueKind.Undefined)
        {
            if (onComplete != null)
            {
                onComplete();
            }
            return;
        }
        if (_configListeners != null)
        {
            _configListeners.Add(onComplete);
            return;
        }
        _configListeners = new List<OnCompleteDelegate> { onComplete };
        GTextLoader loader = new GTextLoader();
        loader.IsAsync = false;
        loader.Url = Path.Combine(Application.streamingAssetsPath, GFileManager.FILENAME_APPCONFIG_JSON);
        loader.AutoDispose = true;
        loader.OnLoadComplete = delegate (GBaseLoader l)
        {
            try
            {
                _config = JsonDocument.Parse(loader.Text).RootElement.Clone();
            }
            catch (JsonException e)
            {
                GDebug.LogError("InitAppConfigJSON {0} failed", e.Message);
                _config = JsonDocument.Parse("{}").RootElement.Clone();
            }
            ConfigRead();
        };
        loader.OnLoadError = delegate (GBaseLoader l)
        {
            GDebug.LogError("InitAppConfigJSON {0} failed", l.Url);
            _config = JsonDocument.Parse("{}").RootElement.Clone();
            ConfigRead();
        };
        loader.Load();
    }

    private void ConfigRead()
    {
        List<OnCompleteDelegate> listeners = _configListeners;
        _configListeners = null;
        GResRecordManager.IsRecord = ConfigBool("ResRecordEnabled");
        int size = ConfigInt("WriteFilesSize", 0);
        if (size > 0)
        {
            WriteFilesSize = size;
        }
        foreach (OnCompleteDelegate listener in listeners)
        {
            if (listener != null)
            {
                listener();
            }
        }
    }

    private JsonElement Config(string key, JsonValueKind kind)
    {
        JsonElement value;
        if (_config.ValueKind == JsonValueKind.Object && _config.TryGetProperty(key, out value) && value.ValueKind == kind)
        {
            return value;
        }
        return default(JsonElement);
    }

    private bool ConfigBool(string key)
    {
        return Config(key, JsonValueKind.True).ValueKind == JsonValueKind.True;
    }

    private string ConfigString(string key)
    {
        JsonElement value = Config(key, JsonValueKind.String);
        return value.ValueKind == JsonValueKind.String ? value.GetString() : string.Empty;
    }

    private int ConfigInt(string key, int fallback)
    {
        JsonElement value = Config(key, JsonValueKind.Number);
        return value.ValueKind == JsonValueKind.Number ? value.GetInt32() : fallback;
    }

    public bool GetHotUpdateEnabled()
    {
        return ConfigBool("HotUpdateEnabled");
    }

    public bool IosMaJia()
    {
        return ConfigBool("IosMaJia");
    }

    public string MajiaName()
    {
        return ConfigString("MajiaName");
    }

    /// <summary>
    /// The byte offset at which the data of every bundle file starts.
    /// </summary>
    public ulong MajiaOffSet()
    {
        JsonElement value = Config("MajiaOffSet", JsonValueKind.Number);
        return value.ValueKind == JsonValueKind.Number ? value.GetUInt64() : 0;
    }

    public bool LaunchClickEnabled()
    {
        return ConfigBool("LaunchClickEnabled");
    }

    /// <summary>
    /// The stats address, with {0} for the pid and {1} for the gid, already holding a '?'.
    /// </summary>
    public string LaunchClickUrl()
    {
        return ConfigString("LaunchClickUrl");
    }

    /// <summary>
    /// Whether launch clicks carry the device's id, model, memory and system.
    /// </summary>
    public bool LaunchClickSystem()
    {
        return ConfigBool("LaunchClickSystem");
    }

    /// <summary>
    /// The PC platform adapter to publish through, by name.
    /// </summary>
    public string PcPlatfrom()
    {
        return ConfigString("PcPlatfrom");
    }

    public string PcGid()
    {
        return ConfigString("PcGid");
    }

    public string PcPid()
    {
        return ConfigString("PcPid");
    }

    public string VideoUrl()
    {
        return ConfigString("VideoUrl");
    }

    public bool Shield_Shiling()
    {
        return ConfigBool("Shield_Shiling");
    }

    public bool Shield_Zhonggao()
    {
        return ConfigBool("Shield_Zhonggao");
    }

    /// <summary>
    /// How many files the first-run copy takes at once (at least 1).
    /// </summary>
    public int LuaCopyOnceCount()
    {
        return System.Math.Max(1, ConfigInt("LuaCopyOnceCount", 1));
    }

    /// <summary>
    /// How many downloads run at once (at least 1).
    /// </summary>
    public int DownLoadOnceCount()
    {
        return System.Math.Max(1, ConfigInt("DownLoadOnceCount", 1));
    }

    /// <summary>
    /// The CDN address bundles are downloaded from.
    /// </summary>
    public string GetAssetBundlesCDNPath()
    {
        return ConfigString("CDNPath");
    }

    public string GetAssetBundleStreamingAssetsPath()
    {
        return Path.Combine(Application.streamingAssetsPath, ASSETBUNDLE_FOLDER);
    }

    public string GetAssetBundleStoragePath()
    {
        return Util.DataPath;
    }

    /// <summary>
    /// The lines of a data file: the copy in storage (hot-updated) when there is one, else the
    /// one in StreamingAssets; none, logged, when neither exists.
    /// </summary>
    private string[] ReadDataLines(string fileName)
    {
        string path = Path.Combine(Util.DataPath, fileName);
        if (!File.Exists(path))
        {
            path = Path.Combine(Application.streamingAssetsPath, fileName);
        }
        if (!File.Exists(path))
        {
            GDebug.LogError("{0} not found", fileName);
            return new string[0];
        }
        return File.ReadAllLines(path).Where(l => l.Trim().Length > 0).ToArray();
    }

    /// <summary>
    /// Reads BundlesTable.txt: one "assetPath|bundleName" a line.
    /// </summary>
    public void LoadBundlesTable()
    {
        _bundlesTable.Clear();
        foreach (string line in ReadDataLines(GFileManager.FILENAME_BUNDLESTABLE_TXT))
        {
            string[] fields = line.Trim().Split('|');
            if (fields.Length >= 2)
            {
                _bundlesTable[fields[0]] = fields[1];
                _bundlesTable[StripExtension(fields[0])] = fields[1];
            }
        }
    }

    /// <summary>
    /// Reads BundlesManifest.txt: one "bundleName|dependency|dependency..." a line.
    /// </summary>
    public void LoadManifest()
    {
        _dependencies.Clear();
        foreach (string line in ReadDataLines(FILENAME_MANIFEST_TXT))
        {
            string[] fields = line.Trim().Split('|');
            _dependencies[fields[0]] = fields.Skip(1).ToArray();
        }
    }

    private const string FILENAME_MANIFEST_TXT = "BundlesManifest.txt";

    private static string StripExtension(string path)
    {
        int dot = path.LastIndexOf('.');
        return dot > path.LastIndexOf('/') ? path.Substring(0, dot) : path;
    }

    private string[] Dependencies(string abName)
    {
        string[] deps;
        return _dependencies.TryGetValue(abName, out deps) ? deps : new string[0];
    }

    /// <summary>
    /// The bundle holding an asset, or null (logged) when the table has no such asset.
    /// </summary>
    public string GetAssetBundleNameByAssetPath(string assetPath)
    {
        string abName = TryGetAssetBundleNameByAssetPath(assetPath);
        if (abName == null)
        {
            GDebug.LogError("No bundle holds {0}", assetPath);
        }
        return abName;
    }

    /// <summary>
    /// The bundle holding an asset, or null when the table has no such asset.
    /// </summary>
    public string TryGetAssetBundleNameByAssetPath(string assetPath)
    {
        string abName;
        if (_bundlesTable.TryGetValue(assetPath, out abName) || _bundlesTable.TryGetValue(StripExtension(assetPath), out abName))
        {
            return abName;
        }
        return null;
    }

    /// <summary>
    /// The bundle of the first of path/name + each ending in rest (for example ".png",
    /// ".prefab") that the table has; path/name alone when rest is empty. Null when none.
    /// </summary>
    public string TryGetAssetBundleNameByCasePath(string name, string path, string[] rest)
    {
        string asset = path + "/" + name;
        if (rest == null || rest.Length == 0)
        {
            return TryGetAssetBundleNameByAssetPath(asset);
        }
        foreach (string ending in rest)
        {
            string abName = TryGetAssetBundleNameByAssetPath(asset + ending);
            if (abName != null)
            {
                return abName;
            }
        }
        return null;
    }

    /// <summary>
    /// The file of a bundle, by bundle name or by the path of an asset in it: the downloaded one
    /// in storage when there is one, else the one that shipped in StreamingAssets. keepIcon does
    /// not change the file.
    /// </summary>
    public string GetAssetBundlePath(string path, bool keepIcon)
    {
        string abName = TryGetAssetBundleNameByAssetPath(path) ?? path;
        string storage = Path.Combine(GetAssetBundleStoragePath(), abName + VARIANT);
        if (File.Exists(storage))
        {
            return storage;
        }
        return Path.Combine(GetAssetBundleStreamingAssetsPath(), abName + VARIANT);
    }

    /// <summary>
    /// The size in bytes the CDN list gives for a bundle, 0 when it names no such bundle.
    /// </summary>
    public float GetFileTotalSize(string fileName)
    {
        GFileBundleInfo info;
        if (GFileManager.GetInstance().CDNBundlesInfo.TryGetValue(fileName, out info))
        {
            return info.byteSize;
        }
        return 0f;
    }

    /// <summary>
    /// While recording is on (the app config's ResRecordEnabled), notes the bundle holding the
    /// asset at path, and its dependencies, for the download packages; each asset load does. The
    /// records are written to TempRecord/packgeRecord.text when the player quits.
    /// </summary>
    public void RecordBundle(string path)
    {
        if (!GResRecordManager.IsRecord)
        {
            return;
        }
        string abName = TryGetAssetBundleNameByAssetPath(path) ?? path;
        GResRecordManager.GetInstance().SavePath(abName, path, Dependencies(abName));
    }

    /// <summary>
    /// Opens a bundle (its dependencies first) and counts a reference on each; an open bundle
    /// only gains the reference. Null, logged, when the file cannot be opened.
    /// </summary>
    public AssetBundle LoadAssetBundle(string abName)
    {
        LoadedAssetBundle loaded;
        if (_loadedBundles.TryGetValue(abName, out loaded))
        {
            AddDependencyReferences(abName);
            loaded.AddReference();
            return loaded.assetBundle;
        }
        foreach (string dep in Dependencies(abName))
        {
            LoadAssetBundle(dep);
        }
        GAssetBundleFromFileLoader loader = new GAssetBundleFromFileLoader();
        loader.Url = GetAssetBundlePath(abName, true);
        loader.Name = abName;
        loader.IsAsync = false;
        loader.Load();
        return Opened(abName, loader.AssetBundle);
    }

    private void AddDependencyReferences(string abName)
    {
        foreach (string dep in Dependencies(abName))
        {
            AddLoadedAssetBundleReference(dep);
            AddDependencyReferences(dep);
        }
    }

    /// <summary>
    /// Counts a bundle that has just been opened with one reference; a null bundle is logged and
    /// gives back the dependency references taken for it.
    /// </summary>
    private AssetBundle Opened(string abName, AssetBundle bundle)
    {
        if (bundle == null)
        {
            GDebug.LogError("LoadAssetBundle {0} failed", abName);
            foreach (string dep in Dependencies(abName))
            {
                UnloadAssetBundleByAbName(dep);
            }
            return null;
        }
        _loadedBundles[abName] = new LoadedAssetBundle(bundle, 1);
        return bundle;
    }

    /// <summary>
    /// Opens a bundle on a later frame (by bundle name or by the path of an asset in it), counting
    /// a reference as LoadAssetBundle does. onLoadItemComplete runs once it is open, onError when
    /// it cannot be opened; a missing callback is skipped.
    /// </summary>
    public void LoadAssetBundleAsync(string abPath, OnLoadItemCompleteDelegate onLoadItemComplete, OnLoadItemsProgressDelegate onLoadItemsProgress, OnErrorDelegate onError)
    {
        OpenBundleAsync(TryGetAssetBundleNameByAssetPath(abPath) ?? abPath, onLoadItemsProgress, delegate (AssetBundle bundle)
        {
            if (bundle == null)
            {
                if (onError != null)
                {
                    onError();
                }
            }
            else if (onLoadItemComplete != null)
            {
                onLoadItemComplete();
            }
        });
    }

    private void OpenBundleAsync(string abName, OnLoadItemsProgressDelegate onProgress, System.Action<AssetBundle> done)
    {
        LoadedAssetBundle loaded;
        if (_loadedBundles.TryGetValue(abName, out loaded))
        {
            AddDependencyReferences(abName);
            loaded.AddReference();
            _nextTick.Add(delegate () { done(loaded.assetBundle); });
            return;
        }
        List<System.Action<AssetBundle>> waiters;
        if (_bundleWaiters.TryGetValue(abName, out waiters))
        {
            waiters.Add(done);
            return;
        }
        string[] deps = Dependencies(abName);
        if (!IsProgressDepend)
        {
            foreach (string dep in deps)
            {
                LoadAssetBundle(dep);
            }
            deps = new string[0];
        }
        _bundleWaiters[abName] = new List<System.Action<AssetBundle>> { done };
        OpenInOrder(abName, deps, 0, onProgress);
    }

    /// <summary>
    /// Opens deps[index..] and then the bundle itself, one after another, reporting progress over
    /// all of them.
    /// </summary>
    private void OpenInOrder(string abName, string[] deps, int index, OnLoadItemsProgressDelegate onProgress)
    {
        if (index < deps.Length)
        {
            OpenBundleAsync(deps[index], null, delegate (AssetBundle dep)
            {
                if (onProgress != null)
                {
                    onProgress((index + 1f) / (deps.Length + 1));
                }
                OpenInOrder(abName, deps, index + 1, onProgress);
            });
            return;
        }
        GAssetBundleFromFileLoader loader = new GAssetBundleFromFileLoader();
        loader.Url = GetAssetBundlePath(abName, true);
        loader.Name = abName;
        loader.AutoDispose = true;
        loader.OnLoadProgress = delegate (GBaseLoader l)
        {
            if (onProgress != null)
            {
                onProgress((index + l.Progress) / (deps.Length + 1));
            }
        };
        loader.OnLoadComplete = delegate (GBaseLoader l)
        {
            _bundleLoaders.Remove(abName);
            List<System.Action<AssetBundle>> waiters = _bundleWaiters[abName];
            _bundleWaiters.Remove(abName);
            AssetBundle bundle = Opened(abName, l.AssetBundle);
            for (int i = 0; i < waiters.Count; i++)
            {
                if (bundle != null && i > 0)
                {
                    AddDependencyReferences(abName);
                    _loadedBundles[abName].AddReference();
                }
                waiters[i](bundle);
            }
        };
        _bundleLoaders[abName] = loader;
        loader.Load();
    }

    /// <summary>
    /// The loader opening a bundle asynchronously right now, or null.
    /// </summary>
    public GBaseLoader GetAssetBundleLoader(string abname)
    {
        GAssetBundleFromFileLoader loader;
        return _bundleLoaders.TryGetValue(abname, out loader) ? loader : null;
    }

    public void AddLoadedAssetBundleReference(string abName)
    {
        LoadedAssetBundle loaded;
        if (_loadedBundles.TryGetValue(abName, out loaded))
        {
            loaded.AddReference();
        }
    }

    /// <summary>
    /// Drops one reference from the bundle holding the asset (or named by abPath).
    /// </summary>
    public void UnloadAssetBundle(string abPath)
    {
        UnloadAssetBundleByAbName(TryGetAssetBundleNameByAssetPath(abPath) ?? abPath);
    }

    /// <summary>
    /// Drops one reference from the bundle and its dependencies; a bundle left with none is
    /// unloaded with the assets taken from it (unless unloadAllLoadedObjects is false). A bundle
    /// not loaded is ignored.
    /// </summary>
    public void UnloadAssetBundleByAbName(string abName, bool unloadAllLoadedObjects = true)
    {
        LoadedAssetBundle loaded;
        if (!_loadedBundles.TryGetValue(abName, out loaded))
        {
            return;
        }
        if (loaded.DeleteReference() <= 0)
        {
            loaded.Unload(unloadAllLoadedObjects);
            _loadedBundles.Remove(abName);
        }
        foreach (string dep in Dependencies(abName))
        {
            UnloadAssetBundleByAbName(dep, unloadAllLoadedObjects);
        }
    }

    /// <summary>
    /// Takes the asset of type T at path out of its bundle; null, logged, when the table, the
    /// bundle or the asset is missing.
    /// </summary>
    private T Load<T>(string path, bool keepIcon) where T : UnityEngine.Object
    {
        string abName = GetAssetBundleNameByAssetPath(path);
        AssetBundle bundle = abName == null ? null : LoadAssetBundle(abName);
        if (bundle == null)
        {
            return null;
        }
        RecordBundle(path);
        T asset = (T)bundle.LoadAsset(ASSET_PATH_PREFIX + path, typeof(T));
        if (asset == null)
        {
            GDebug.LogError("LoadAsset {0} failed", path);
        }
        if (asset == null || !keepIcon)
        {
            // An asset handed back outlives its bundle.
            UnloadAssetBundleByAbName(abName, asset == null);
        }
        return asset;
    }

    /// <summary>
    /// Takes the asset of type T at path out of its bundle on a later frame and gives it to done;
    /// when the table, the bundle or the asset is missing it calls onError if there is one, else
    /// done with null.
    /// </summary>
    private void LoadAsync<T>(string path, bool keepIcon, System.Action<T> done, OnLoadItemsProgressDelegate onProgress, OnErrorDelegate onError) where T : UnityEngine.Object
    {
        System.Action fail = delegate ()
        {
            GDebug.LogError("LoadAssetAsync {0} failed", path);
            if (onError != null)
            {
                onError();
            }
            else if (done != null)
            {
                done(null);
            }
        };
        string abName = TryGetAssetBundleNameByAssetPath(path);
        if (abName == null)
        {
            _nextTick.Add(fail);
            return;
        }
        OpenBundleAsync(abName, onProgress, delegate (AssetBundle bundle)
        {
            if (bundle == null)
            {
                fail();
                return;
            }
            RecordBundle(path);
            GAssetLoader loader = new GAssetLoader();
            loader.assetBundle = bundle;
            loader.Name = ASSET_PATH_PREFIX + path;
            loader.AssetType = typeof(T);
            loader.AutoDispose = true;
            loader.OnLoadComplete = delegate (GBaseLoader l)
            {
                T asset = (T)l.Content;
                if (asset == null || !keepIcon)
                {
                    UnloadAssetBundleByAbName(abName, asset == null);
                }
                if (asset == null)
                {
                    fail();
                }
                else if (done != null)
                {
                    done(asset);
                }
            };
            loader.Load();
        });
    }

    public UnityEngine.Object LoadAsset(string path, bool keepIcon)
    {
        return Load<UnityEngine.Object>(path, keepIcon);
    }

    public void LoadAssetAsync(string path, OnLoadAssetCompleteDelegate onAssetLoaded, bool keepIcon, OnLoadItemsProgressDelegate onprogress, OnErrorDelegate onerror)
    {
        LoadAsync<UnityEngine.Object>(path, keepIcon, onAssetLoaded == null ? null : new System.Action<UnityEngine.Object>(onAssetLoaded), onprogress, onerror);
    }

    /// <summary>
    /// Every asset of the bundle that holds path; null when there is no such bundle.
    /// </summary>
    public UnityEngine.Object[] LoadAllAsset(string path, bool keepIcon)
    {
        string abName = GetAssetBundleNameByAssetPath(path);
        AssetBundle bundle = abName == null ? null : LoadAssetBundle(abName);
        if (bundle == null)
        {
            return null;
        }
        RecordBundle(path);
        GAllAssetLoader loader = new GAllAssetLoader();
        loader.assetBundle = bundle;
        loader.isAsync = false;
        UnityEngine.Object[] assets = loader.GetAllAssets<UnityEngine.Object>();
        if (!keepIcon)
        {
            UnloadAssetBundleByAbName(abName, false);
        }
        return assets;
    }

    /// <summary>
    /// Every asset of the bundle that holds path, on a later frame; null when there is no such
    /// bundle.
    /// </summary>
    public void LoadAllAssetAsync(string path, OnLoadAllAssetCompleteDelegate onAssetLoaded, bool keepIcon)
    {
        string abName = GetAssetBundleNameByAssetPath(path);
        if (abName == null)
        {
            _nextTick.Add(delegate () { if (onAssetLoaded != null) onAssetLoaded(null); });
            return;
        }
        OpenBundleAsync(abName, null, delegate (AssetBundle bundle)
        {
            if (bundle == null)
            {
                if (onAssetLoaded != null) onAssetLoaded(null);
                return;
            }
            RecordBundle(path);
            GAllAssetLoader loader = new GAllAssetLoader();
            loader.assetBundle = bundle;
            loader.AutoDispose = true;
            loader.OnLoadComplete = delegate (GBaseLoader l)
            {
                UnityEngine.Object[] assets = loader.GetAllAssets<UnityEngine.Object>();
                if (!keepIcon)
                {
                    UnloadAssetBundleByAbName(abName, false);
                }
                if (onAssetLoaded != null)
                {
                    onAssetLoaded(assets);
                }
            };
            loader.Load();
        });
    }

    public ShaderVariantCollection LoadShaderVariantCollection(string path)
    {
        return Load<ShaderVariantCollection>(path, true);
    }

    /// <summary>
    /// A new instance of the prefab at path, or null.
    /// </summary>
    public GameObject LoadPrefab(string path)
    {
        GameObject prefab = Load<GameObject>(path, true);
        return prefab == null ? null : Instantiate(prefab);
    }

    /// <summary>
    /// Gives a new instance of the prefab on a later frame. False, with the callbacks still told on
    /// the next frame, when the table has no such prefab.
    /// </summary>
    public bool LoadPrefabAsync(string path, OnLoadPrefabCompleteDelegate onAssetLoaded, bool keepIcon, OnLoadItemsProgressDelegate onprogress, OnErrorDelegate onerror)
    {
        LoadAsync<GameObject>(path, keepIcon, delegate (GameObject prefab)
        {
            if (onAssetLoaded != null)
            {
                onAssetLoaded(prefab == null ? null : Instantiate(prefab));
            }
        }, onprogress, onerror);
        return TryGetAssetBundleNameByAssetPath(path) != null;
    }

    public Sprite LoadSprite(string path)
    {
        return Load<Sprite>(path, true);
    }

    /// <summary>
    /// The sprite at path, copied with the given nine-slice border (left, bottom, right, top).
    /// </summary>
    public Sprite LoadSpriteWithBorder(string path, Vector4 border)
    {
        return WithBorder(LoadSprite(path), border);
    }

    private static Sprite WithBorder(Sprite sprite, Vector4 border)
    {
        if (sprite == null)
        {
            return null;
        }
        Sprite bordered = Sprite.Create(sprite.texture, sprite.rect, new Vector2(0.5f, 0.5f), 100f, 0, SpriteMeshType.FullRect, border);
        bordered.name = sprite.name;
        return bordered;
    }

    public void LoadSpriteAsync(string path, OnLoadSpriteCompleteDelegate onAssetLoaded)
    {
        LoadAsync<Sprite>(path, true, onAssetLoaded == null ? null : new System.Action<Sprite>(onAssetLoaded), null, null);
    }

    public void LoadSpriteAsyncWithBorder(string path, Vector4 border, OnLoadSpriteCompleteDelegate onAssetLoaded)
    {
        LoadAsync<Sprite>(path, true, delegate (Sprite sprite)
        {
            if (onAssetLoaded != null)
            {
                onAssetLoaded(WithBorder(sprite, border));
            }
        }, null, null);
    }

    /// <summary>
    /// The sprite named spriteName cut from the atlas texture altasPath/iconName; null when
    /// there is none.
    /// </summary>
    public Sprite LoadSpriteInAtlas(string altasPath, string iconName, string spriteName)
    {
        AtlasInfo atlas = LoadAllSpriteInAtlas(altasPath + "/" + iconName);
        return atlas == null ? null : atlas.GetSprite(spriteName);
    }

    public void LoadSpriteInAtlasAsync(string altasPath, string iconName, string spriteName, OnLoadSpriteCompleteDelegate onAssetLoaded)
    {
        LoadAllSpriteInAtlasAsync(altasPath + "/" + iconName, delegate (AtlasInfo atlas)
        {
            if (onAssetLoaded != null)
            {
                onAssetLoaded(atlas == null ? null : atlas.GetSprite(spriteName));
            }
        });
    }

    /// <summary>
    /// Every sprite cut from the atlas texture at path, or null when there is no such texture.
    /// </summary>
    public AtlasInfo LoadAllSpriteInAtlas(string path)
    {
        string abName = GetAssetBundleNameByAssetPath(path);
        AssetBundle bundle = abName == null ? null : LoadAssetBundle(abName);
        if (bundle == null)
        {
            return null;
        }
        RecordBundle(path);
        Sprite[] sprites = bundle.LoadAssetWithSubAssets<Sprite>(ASSET_PATH_PREFIX + path);
        if (sprites.Length == 0)
        {
            UnloadAssetBundleByAbName(abName);
            return null;
        }
        return new AtlasInfo(path, sprites);
    }

    public void LoadAllSpriteInAtlasAsync(string path, OnLoadAllSpriteInAtlasCompleteDelegate onAssetLoaded)
    {
        string abName = TryGetAssetBundleNameByAssetPath(path);
        System.Action<AssetBundle> done = delegate (AssetBundle bundle)
        {
            Sprite[] sprites = bundle == null ? new Sprite[0] : bundle.LoadAssetWithSubAssets<Sprite>(ASSET_PATH_PREFIX + path);
            if (bundle != null) RecordBundle(path);
            if (bundle != null && sprites.Length == 0)
            {
                UnloadAssetBundleByAbName(abName);
            }
            if (onAssetLoaded != null)
            {
                onAssetLoaded(sprites.Length == 0 ? null : new AtlasInfo(path, sprites));
            }
        };
        if (abName == null)
        {
            _nextTick.Add(delegate () { done(null); });
            return;
        }
        OpenBundleAsync(abName, null, done);
    }

    public Texture2D LoadTexture2D(string path)
    {
        return Load<Texture2D>(path, true);
    }

    public void LoadTexture2DAsync(string path, OnLoadTexture2DCompleteDelegate onAssetLoaded)
    {
        LoadAsync<Texture2D>(path, true, onAssetLoaded == null ? null : new System.Action<Texture2D>(onAssetLoaded), null, null);
    }

    /// <summary>
    /// Loads the TextMeshPro settings asset "tmp/&lt;externName&gt;"; false when there is none.
    /// </summary>
    public bool LoadTmpSetings(string externName)
    {
        return LoadScriptableObject("tmp/" + externName) != null;
    }

    public void LoadTmpSetingsAsync(string externName)
    {
        LoadScriptableObjectAsync("tmp/" + externName, null);
    }

    public AnimationClip LoadAnimationClip(string path)
    {
        return Load<AnimationClip>(path, true);
    }

    public void LoadAnimationClipAsync(string path, OnLoadAnimationClipCompleteDelegate onAssetLoaded)
    {
        LoadAsync<AnimationClip>(path, true, onAssetLoaded == null ? null : new System.Action<AnimationClip>(onAssetLoaded), null, null);
    }

    public ScriptableObject LoadScriptableObject(string path)
    {
        return Load<ScriptableObject>(path, true);
    }

    public void LoadScriptableObjectAsync(string path, OnLoadScriptableObjectCompleteDelegate onAssetLoaded)
    {
        LoadAsync<ScriptableObject>(path, true, onAssetLoaded == null ? null : new System.Action<ScriptableObject>(onAssetLoaded), null, null);
    }

    public void LoadMeshAsync(string path, OnLoadMeshCompleteDelegate onAssetLoaded)
    {
        LoadAsync<Mesh>(path, true, onAssetLoaded == null ? null : new System.Action<Mesh>(onAssetLoaded), null, null);
    }

    public Material LoadMaterial(string path)
    {
        return Load<Material>(path, true);
    }

    public void LoadMaterialAsync(string path, OnLoadMaterialCompleteDelegate onAssetLoaded)
    {
        LoadAsync<Material>(path, true, onAssetLoaded == null ? null : new System.Action<Material>(onAssetLoaded), null, null);
    }

    public void LoadAudioClipAsync(string path, OnLoadAudioClipCompleteDelegate onAssetLoaded)
    {
        LoadAsync<AudioClip>(path, true, onAssetLoaded == null ? null : new System.Action<AudioClip>(onAssetLoaded), null, null);
    }

    public void LoadFontAsync(string path, OnLoadFontCompleteDelegate onAssetLoaded)
    {
        LoadAsync<Font>(path, true, onAssetLoaded == null ? null : new System.Action<Font>(onAssetLoaded), null, null);
    }

    /// <summary>
    /// Runs the callbacks of async loads whose result was at hand, one frame after the load.
    /// </summary>
    public void OnTick()
    {
        if (_nextTick.Count == 0)
        {
            return;
        }
        List<System.Action> due = _nextTick;
        _nextTick = new List<System.Action>();
        foreach (System.Action action in due)
        {
            action();
        }
    }

    public void OnLateTick()
    {
    }

    void OnApplicationQuit()
    {
        GResRecordManager.GetInstance().Save();
    }
}
