using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Logs in through the publisher's SDK. ApplicationKernel.InitPublishProxy puts it on the kernel's
/// object and calls Init, which runs the platform adapter's init; once the adapter reports
/// OnInitSuccess its onSdkInit and login follow. On PC the adapter is the PCSdk* class that the app
/// config's PcPlatfrom names by its class name (empty or unknown: PCSdkNoneClient, no publisher);
/// on Android it is the Java side of the publisher SDK on the current activity (through JProxy),
/// whose answers come back as messages to this object; on iOS IosProxy. What the adapter reports
/// goes on to the game's Lua login script, the global table Platform: Platform.OnInitSuccess(),
/// Platform.OnLoginSuccess(data), Platform.OnChargeEventCall(result).
/// </summary>
public class PublishManager : MonoBehaviour
{
    public delegate void OnInitComplete();

    private const string LUA_TABLE = "Platform";

    /// <summary>
    /// init, onSdkInit and login of every PC adapter, by the name the app config gives.
    /// </summary>
    private static readonly Dictionary<string, Action[]> pcAdapters = new Dictionary<string, Action[]>
    {
        { "PCSdkSteam", new Action[] { PCSdkSteam.init, PCSdkSteam.onSdkInit, PCSdkSteam.login } },
        { "PCSdkWan360", new Action[] { PCSdkWan360.init, PCSdkWan360.onSdkInit, PCSdkWan360.login } },
        { "PCSdkBtwf", new Action[] { PCSdkBtwf.init, PCSdkBtwf.onSdkInit, PCSdkBtwf.login } },
        { "PCSdkWan360Cloud", new Action[] { PCSdkWan360Cloud.init, PCSdkWan360Cloud.onSdkInit, PCSdkWan360Cloud.login } },
        { "PCSdkThunder", new Action[] { PCSdkThunder.init, PCSdkThunder.onSdkInit, PCSdkThunder.login } },
        { "PCSdkTencent", new Action[] { PCSdkTencent.init, PCSdkTencent.onSdkInit, PCSdkTencent.login } },
        { "PCSdkFlash", new Action[] { PCSdkFlash.init, PCSdkFlash.onSdkInit, PCSdkFlash.login } },
        { "PCSdkFlashDirect", new Action[] { PCSdkFlashDirect.init, PCSdkFlashDirect.onSdkInit, PCSdkFlashDirect.login } },
        { "PCSdkShunwang", new Action[] { PCSdkShunwang.init, PCSdkShunwang.onSdkInit, PCSdkShunwang.login } },
        { "PCSdkBtWfClient", new Action[] { PCSdkBtWfClient.init, PCSdkBtWfClient.onSdkInit, PCSdkBtWfClient.login } },
        { "PCSdkNoneClient", new Action[] { PCSdkNoneClient.init, PCSdkNoneClient.onSdkInit, PCSdkNoneClient.login } },
    };

    private string _platform;
    private Action _afterInit;

    public void Init()
    {
        Action[] adapter;
        if (Application.platform == RuntimePlatform.Android)
        {
            _platform = "JProxy";
            AndroidJavaObject activity = JProxy.GetCurrentActivity();
            adapter = new Action[] { () => activity.Call("init"), () => activity.Call("onSdkInit"), () => activity.Call("login") };
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _platform = "IosProxy";
            adapter = new Action[] { IosProxy.init, IosProxy.onSdkInit, IosProxy.login };
        }
        else
        {
            _platform = ApplicationKernel.GetResManager().PcPlatfrom();
            if (string.IsNullOrEmpty(_platform) || !pcAdapters.TryGetValue(_platform, out adapter))
            {
                _platform = "PCSdkNoneClient";
                adapter = pcAdapters[_platform];
            }
        }
        Debug.Log("PublishManager.Init " + _platform);

        // An adapter whose init fails reports nothing and is not asked to log in.
        _afterInit = delegate ()
        {
            adapter[1]();
            adapter[2]();
        };
        adapter[0]();
    }

    /// <summary>
    /// The game window is up: the Flash launcher's window is told to show it.
    /// </summary>
    void Start()
    {
        if (_platform == "PCSdkFlash")
        {
            PCSdkFlash.start();
        }
        else if (_platform == "PCSdkFlashDirect")
        {
            PCSdkFlashDirect.start();
        }
    }

    void Update()
    {
        if (_platform == "PCSdkSteam")
        {
            PCSdkSteam.Update();
        }
    }

    void OnApplicationQuit()
    {
        switch (_platform)
        {
            case "PCSdkSteam":
                PCSdkSteam.Destroy();
                break;
            case "PCSdkFlash":
                PCSdkFlash.final();
                break;
            case "PCSdkFlashDirect":
                PCSdkFlashDirect.final();
                break;
            case "PCSdkTencent":
                PCSdkTencent.final();
                break;
        }
    }

    public void OnInitSuccess()
    {
        Debug.Log("PublishManager.OnInitSuccess");
        CallLua("OnInitSuccess");
        if (_afterInit != null)
        {
            Action next = _afterInit;
            _afterInit = null;
            next();
        }
    }

    /// <summary>
    /// data is the adapter's login data in its own format, for the game server to check.
    /// </summary>
    public void OnLoginSuccess(string data)
    {
        Debug.Log("PublishManager.OnLoginSuccess " + data);
        CallLua("OnLoginSuccess", data);
    }

    public void OnChargeEventCall(string result)
    {
        Debug.Log("PublishManager.OnChargeEventCall " + result);
        CallLua("OnChargeEventCall", result);
    }

    private static void CallLua(string function, params object[] args)
    {
        LuaScriptMgr.GetInstance().CallLuaFunction(LUA_TABLE + "." + function, args);
    }
}
