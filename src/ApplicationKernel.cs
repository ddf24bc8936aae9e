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

    public static ApplicationLua GetApplicationLua()
    {
        return _applicationLua;
    }

    public static ObjectPoolManager GetObjectPoolManager()
    {
        return _objectPoolManager;
    }

    void Awake()
    {
        Debug.Log("ApplicationKernel.Awake");
        staticGameObject = gameObject;
        uiRoot = gameObject.AddComponent<UIRoot>();
        TickRunner.GetInstance();
        _objectPoolManager = new ObjectPoolManager();
    }

    void Start()
    {
        InitApplication();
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
