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
        InitResManager();
    }

    void Start()
    {
        InitApplication();
        InitClickManager(null);
        InitPublishProxy();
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
