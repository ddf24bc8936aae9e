/*
 * Boots the application kernel against a temporary data folder. It then checks either the effect
 * of the Lua entry script or, when the script is absent, the log line. The constructor resets the
 * engine loop, creates the folder, points both data-path environment variables at it and redirects
 * console output into log. Dispose restores the console, clears the variables, resets the loop and
 * deletes the folder, so each test starts from an empty loop and a fresh folder.
 */
using System;
using System.IO;
using LuaFramework;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The boot: the engine creates the kernel's GameObject and runs frames; the kernel starts Lua.
public class StartTests : IDisposable
{
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
    readonly TextWriter console = Console.Out;
    readonly StringWriter log = new StringWriter();

    public StartTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(Path.Combine(dataPath, "Lua"));
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", dataPath);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(dataPath, "PersistentData"));
        // Console output goes into log so a test can search it for the error text; the saved
        // writer in console is put back in Dispose.
        Console.SetOut(log);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        EngineLoop.Reset();
        Directory.Delete(dataPath, true);
    }

    [Fact]
    public void BootRunsTheEntryScriptFromTheDataPath()
    {
        File.WriteAllText(Path.Combine(dataPath, "Lua", "Main.lua"), "function Main() boot = { ran = true } end");
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        // The assertions are made only after two frames have run, by which point Main has set the
        // boot table and UIRoot is expected on the kernel's object.
        EngineLoop.Step(0.1f);
        EngineLoop.Step(0.1f);

        Assert.Equal(true, LuaHelper.GetLuaManager().GetMainLuaState().GetTable("boot")["ran"]);
        Assert.NotNull(ApplicationKernel.GetApplicationLua());
        Assert.NotNull(ApplicationKernel.staticGameObject.GetComponent<UIRoot>());
    }

    [Fact]
    public void MissingEntryScriptIsLoggedAndTheKernelKeepsRunning()
    {
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        EngineLoop.Step(0.1f);
        EngineLoop.Step(0.1f);

        Assert.Contains("Main.lua", log.ToString());
        Assert.NotNull(ApplicationKernel.staticGameObject);
        // Two Step calls leave Time.frameCount at 2, which shows the loop kept stepping after the
        // entry script failed to load.
        Assert.Equal(2, Time.frameCount);
    }
}
