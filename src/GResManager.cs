using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Gear;
using LuaFramework;
using UnityEngine;

public class GResManager : MonoBehaviour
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

    private static GResManager _instance;
    // The app config; empty (every answer its default) until InitAppConfigJSON has read it.
    private JsonElement _config;
    private List<OnCompleteDelegate> _configListeners;

    /// <summary>
    /// Chunk size in bytes for writing downloaded bundles; 0 keeps the loader's default.
    /// </summary>
    public int WriteFilesSize { get; set; }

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
    /// Reads the app config (StreamingAssets/AppConfig.json) on later frames, then calls
    /// onComplete. Once read, later calls answer at once; calls while it is being read wait for
    /// the same read. A missing or broken file is logged, every answer keeps its default, and
    /// onComplete is still called.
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

    public string GetAssetBundleStreamingAssetsPath()
    {
        return Path.Combine(Application.streamingAssetsPath, ASSETBUNDLE_FOLDER);
    }

    public string GetAssetBundleStoragePath()
    {
        return Util.DataPath;
    }

    /// <summary>
    /// The file of a bundle: the downloaded one in storage when there is one, else the one that
    /// shipped in StreamingAssets.
    /// </summary>
    public string GetAssetBundlePath(string path, bool keepIcon)
    {
        string storage = Path.Combine(GetAssetBundleStoragePath(), path + VARIANT);
        if (File.Exists(storage))
        {
            return storage;
        }
        return Path.Combine(GetAssetBundleStreamingAssetsPath(), path + VARIANT);
    }
}
