using System.IO;
using System.Linq;
using Gear;
using LuaFramework;
using UnityEngine;

/// <summary>
/// The component the first scene starts with. It keeps the managers on one GameObject that lives
/// for the whole run (staticGameObject) and runs the boot steps in order.
/// </summary>
public class ApplicationKernel : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector: a scene to boot straight into.
    /// </summary>
    public string testScene;

    public static string runtimeBuildVersion;
    public static UIRoot uiRoot;
    public static GameObject staticGameObject;
    public static bool IsLogOutUpdate = false;
    public static bool IsRepairGaem = false;

    private static ApplicationLua _applicationLua;
    private static ObjectPoolManager _objectPoolManager;
    private static GResManager _resManager;
    private static GClickLogManager _clickManager;
    private static PublishManager _publishManager;
    private static GameObject _spinePanel;
    private static GameObject _repairPanel;
    // The CDN version LogoutCheckUpdate found, for DoLogoutUpdate to fetch.
    private static string _logoutUpdateVersion;
    private bool _applicationStarted;

    public static ApplicationLua GetApplicationLua()
    {
        return _applicationLua;
    }

    public static ObjectPoolManager GetObjectPoolManager()
    {
        return _objectPoolManager;
    }

    public static GResManager GetResManager()
    {
        return _resManager;
    }

    public static GClickLogManager GetClickManager()
    {
        return _clickManager;
    }

    public static PublishManager GetPublishManager()
    {
        return _publishManager;
    }

    void Awake()
    {
        Debug.Log("ApplicationKernel.Awake");
        staticGameObject = gameObject;
        uiRoot = gameObject.AddComponent<UIRoot>();
        TickRunner.GetInstance();
        _objectPoolManager = new ObjectPoolManager();
        InitSpinePanel();
        ShowSpinePanel();
        PlaySpinePanel();
        InitResManager();
    }

    void Start()
    {
        CheckExtractResource();
    }

    /// <summary>
    /// Lua starts once the resources are extracted and up to date (only the first time).
    /// </summary>
    private void OnResourceReady()
    {
        if (!_applicationStarted)
        {
            _applicationStarted = true;
            InitApplication();
            InitClickManager(null);
            InitPublishProxy();
        }
    }

    /// <summary>
    /// Puts the resource manager on staticGameObject and reads the app config and the bundle
    /// tables.
    /// </summary>
    public void InitResManager()
    {
        Debug.Log("ApplicationKernel.InitResManager");
        _resManager = staticGameObject.AddComponent<GResManager>();
        _resManager.Init();
    }

    /// <summary>
    /// On the first run (no version in storage, or an older one than this app's), copies
    /// StreamingAssets into storage, all but the bundles, which stay where they shipped; the
    /// version file goes last, so an interrupted copy runs again. Then reads the bundle records and,
    /// when hot update is on, downloads what the CDN has newer. Lua starts after that.
    /// </summary>
    public void CheckExtractResource()
    {
        Debug.Log("ApplicationKernel.CheckExtractResource");
        GFileManager fileManager = GFileManager.GetInstance();
        string appVersion = GFileManager.ReadVersion(fileManager.GetBuildVersionConfigStreamingAssetsPath());
        string storageVersion = GFileManager.ReadVersion(fileManager.GetBuildVersionConfigPersistentDataPath());
        string[] files = new string[0];
        string streaming = Application.streamingAssetsPath;
        if ((storageVersion == null || GFileManager.IsNewerVersion(appVersion, storageVersion)) && Directory.Exists(streaming))
        {
            files = Directory.GetFiles(streaming, "*", SearchOption.AllDirectories)
                .Select(f => Path.GetRelativePath(streaming, f))
                .Where(f => !f.StartsWith(GResManager.ASSETBUNDLE_FOLDER + Path.DirectorySeparatorChar))
                .OrderBy(f => f == GFileManager.FILENAME_BUILDVERSION_TXT).ToArray();
        }
        fileManager.CopyFiles(files, Util.DataPath, delegate ()
        {
            fileManager.LoadBundlesInfo();
            runtimeBuildVersion = GFileManager.ReadVersion(fileManager.GetBuildVersionConfigPersistentDataPath()) ?? appVersion;
            if (!_resManager.GetHotUpdateEnabled())
            {
                OnResourceReady();
                return;
            }
            CheckResourceVersion(delegate (string cdnVersion)
            {
                DownloadUpdate(cdnVersion, OnResourceReady);
            }, OnResourceReady);
        });
    }

    /// <summary>
    /// Asks the CDN for its version: onNewer gets it when it is a resource update of this app's
    /// build; otherwise (nothing newer, a newer app build, or no answer) onNone runs.
    /// </summary>
    private static void CheckResourceVersion(System.Action<string> onNewer, System.Action onNone)
    {
        GFileManager fileManager = GFileManager.GetInstance();
        string cdn = _resManager.GetAssetBundlesCDNPath();
        fileManager.CompareCDNBuildVersion(cdn, delegate (bool newBuild)
        {
            if (newBuild)
            {
                Debug.LogWarning("A newer app build is out: " + fileManager.cdnBuildVersion);
                onNone();
                return;
            }
            fileManager.CompareCDNVersion(cdn, delegate (bool needUpdate, string cdnVersion)
            {
                if (needUpdate)
                {
                    onNewer(cdnVersion);
                }
                else
                {
                    onNone();
                }
            }, delegate () { onNone(); });
        }, delegate () { onNone(); });
    }

    /// <summary>
    /// Downloads the basic bundles that changed; the storage takes the CDN's version only when
    /// every one of them came in.
    /// </summary>
    private static void DownloadUpdate(string cdnVersion, System.Action done)
    {
        GFileManager fileManager = GFileManager.GetInstance();
        string cdn = _resManager.GetAssetBundlesCDNPath();
        fileManager.CompareFiles(cdn, false, (int)BundlePackageLocation.BASIC, delegate (string[] names, long size)
        {
            if (names == null)
            {
                done();
                return;
            }
            GFileBundleInfo[] infos = names.Select(n => fileManager.CDNBundlesInfo[n]).ToArray();
            fileManager.DownloadFilesByBundleInfo(cdn, infos, null, delegate ()
            {
                if (infos.All(i => fileManager.HasBundleInfoOnStorage(i.name) && fileManager.GetBundleInfo(i.name).crcOrMD5Hash == i.crcOrMD5Hash))
                {
                    fileManager.UpdateStorageVersion(cdnVersion);
                    runtimeBuildVersion = cdnVersion;
                }
                done();
            });
        });
    }

    /// <summary>
    /// On logout: asks the CDN for a newer resource version; IsLogOutUpdate tells the scripts (on
    /// a later frame) whether there is one for DoLogoutUpdate to fetch.
    /// </summary>
    public static void LogoutCheckUpdate()
    {
        IsLogOutUpdate = false;
        _logoutUpdateVersion = null;
        if (!_resManager.GetHotUpdateEnabled())
        {
            return;
        }
        CheckResourceVersion(delegate (string cdnVersion)
        {
            _logoutUpdateVersion = cdnVersion;
            IsLogOutUpdate = true;
        }, delegate () { });
    }

    /// <summary>
    /// With update, fetches what LogoutCheckUpdate found, under the loading panel; IsLogOutUpdate
    /// turns false when it is done. Without, the update is dropped.
    /// </summary>
    public static void DoLogoutUpdate(bool update)
    {
        if (!update || _logoutUpdateVersion == null)
        {
            IsLogOutUpdate = false;
            _logoutUpdateVersion = null;
            return;
        }
        ShowSpinePanel();
        PlaySpinePanel();
        DownloadUpdate(_logoutUpdateVersion, delegate ()
        {
            _logoutUpdateVersion = null;
            IsLogOutUpdate = false;
            HideSpinePanel();
        });
    }

    /// <summary>
    /// The repair panel: a plain panel the scripts show to offer DoClearData or DoRepairGame.
    /// </summary>
    public static void ShowRepairPanel()
    {
        if (_repairPanel == null)
        {
            _repairPanel = new GameObject("RepairPanel", typeof(RectTransform));
            _repairPanel.transform.SetParent(staticGameObject.transform, false);
        }
        _repairPanel.SetActive(true);
    }

    public static void HideRepairPanel()
    {
        if (_repairPanel != null)
        {
            _repairPanel.SetActive(false);
        }
    }

    /// <summary>
    /// Deletes everything in storage, then extracts the resources again (and updates them).
    /// </summary>
    public static void DoClearData()
    {
        HideRepairPanel();
        Directory.Delete(Util.DataPath, true);
        staticGameObject.GetComponent<ApplicationKernel>().CheckExtractResource();
    }

    /// <summary>
    /// Downloads again every bundle in storage that is missing or no longer matches its record;
    /// IsRepairGaem is set until that is done.
    /// </summary>
    public static void DoRepairGame()
    {
        HideRepairPanel();
        IsRepairGaem = true;
        GFileManager fileManager = GFileManager.GetInstance();
        fileManager.CheckRepairFiles(delegate (string[] names, long size)
        {
            GFileBundleInfo[] infos = names.Select(n => fileManager.GetBundleInfo(n)).ToArray();
            fileManager.DownloadFilesByBundleInfo(_resManager.GetAssetBundlesCDNPath(), infos, null, delegate ()
            {
                IsRepairGaem = false;
            });
        });
    }

    /// <summary>
    /// The loading panel shown while the game starts or updates: a plain panel over the whole UI
    /// canvas (no Spine animation runs here).
    /// </summary>
    public static void InitSpinePanel()
    {
        if (_spinePanel == null)
        {
            _spinePanel = new GameObject("SpinePanel", typeof(RectTransform));
            _spinePanel.transform.SetParent(staticGameObject.transform, false);
            _spinePanel.SetActive(false);
        }
        UpdateSpinePanelSize();
    }

    public static void UpdateSpinePanelSize()
    {
        if (_spinePanel != null)
        {
            ((RectTransform)_spinePanel.transform).sizeDelta = uiRoot.uiCanvasFullSize;
        }
    }

    public static void ShowSpinePanel()
    {
        if (_spinePanel != null)
        {
            _spinePanel.SetActive(true);
        }
    }

    /// <summary>
    /// Shows the panel; its animation would start here.
    /// </summary>
    public static void PlaySpinePanel()
    {
        ShowSpinePanel();
    }

    public static void HideSpinePanel()
    {
        if (_spinePanel != null)
        {
            _spinePanel.SetActive(false);
        }
    }

    /// <summary>
    /// Starts click logging and reports the launch (when logging is on); onComplete (may be
    /// null) runs after that.
    /// </summary>
    public void InitClickManager(GClickLogManager.OnCompleteDelegate onComplete)
    {
        Debug.Log("ApplicationKernel.InitClickManager");
        _clickManager = GClickLogManager.GetInstance();
        _clickManager.Init(delegate ()
        {
            _clickManager.SendClick(ClickLogType.Launch);
            if (onComplete != null)
            {
                onComplete();
            }
        });
    }

    /// <summary>
    /// Puts the publish manager on staticGameObject and logs in through the platform's SDK (the
    /// app config names the PC one).
    /// </summary>
    public void InitPublishProxy()
    {
        Debug.Log("ApplicationKernel.InitPublishProxy");
        _publishManager = staticGameObject.AddComponent<PublishManager>();
        _publishManager.Init();
    }

    /// <summary>
    /// Starts Lua. From here on the scripts drive the game.
    /// </summary>
    public void InitApplication()
    {
        Debug.Log("ApplicationKernel.InitApplication");
        InitApplicationLua();
    }

    public static void InitApplicationLua()
    {
        Debug.Log("ApplicationKernel.InitApplicationLua");
        _applicationLua = new ApplicationLua();
        _applicationLua.Start();
    }
}
