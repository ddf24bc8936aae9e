/*
 * Starts the game's kernel over a temporary data folder and checks, from the Lua entry script it
 * runs, that the bound types answer. The constructor points UNITY_DATA_PATH and
 * UNITY_PERSISTENT_DATA_PATH at a fresh folder that holds a Lua subfolder, and Dispose clears both
 * variables and deletes the folder. The test writes Main.lua, adds ApplicationKernel, steps one
 * frame, and then reads the global boot table that the script filled.
 */
using System;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityStandIn;
using Xunit;

// LuaBinder.Bind at the start: what the entry script reaches through the modules it registers.
public class LuaBinderTests : IDisposable
{
    /// <summary>
    /// A new GUID for each instance gives every test its own folder, so runs never share files.
    /// </summary>
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "binder-" + Guid.NewGuid().ToString("N"));

    public LuaBinderTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(Path.Combine(dataPath, "Lua"));
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", dataPath);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(dataPath, "PersistentData"));
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        EngineLoop.Reset();
        Directory.Delete(dataPath, true);
    }

    [Fact]
    public void EntryScriptReachesTheBoundTypesAndBuildsDelegates()
    {
        File.WriteAllText(Path.Combine(dataPath, "Lua", "Main.lua"), @"
            function Main()
                boot = { calls = 0 }
                boot.web = Gear.GWebManager.GetInstance()
                boot.res = ApplicationKernel.GetResManager()
                boot.action = System.Action(function() boot.calls = boot.calls + 1 end)
                boot.unityAction = UnityEngine.Events.UnityAction(function() boot.calls = boot.calls + 10 end)
                boot.preloaded = require('UnityEngine.Rigidbody') == UnityEngine.Rigidbody
            end");
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        // A single frame step is enough for the kernel to start its Lua state and call Main, so
        // boot exists once Step returns.
        EngineLoop.Step(0.1f);

        LuaTable boot = LuaHelper.GetLuaManager().GetMainLuaState().GetTable("boot");
        Assert.Same(Gear.GWebManager.GetInstance(), boot["web"]);
        Assert.Same(ApplicationKernel.GetResManager(), boot["res"]);
        ((Action)boot["action"])();
        ((UnityAction)boot["unityAction"])();
        // The System.Action adds 1 and the UnityAction adds 10, so a total of 11 shows that each
        // delegate ran its own Lua function once.
        Assert.Equal(11.0, Convert.ToDouble(boot["calls"]));
        Assert.Equal(true, boot["preloaded"]);
    }
}
