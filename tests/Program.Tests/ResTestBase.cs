using System;
using System.IO;
using UnityEngine;
using UnityStandIn;

/// <summary>
/// A fresh scene with the resource manager on it, over temporary StreamingAssets and persistent
/// folders; the app config written there is read before the test starts. Log lines are captured.
/// </summary>
public abstract class ResTestBase : IDisposable
{
    protected readonly string root = Path.Combine(Path.GetTempPath(), "res-" + Guid.NewGuid().ToString("N"));
    protected readonly string streaming;
    protected readonly string storage;
    protected readonly StringWriter log = new StringWriter();
    protected GResManager res;
    readonly TextWriter console = Console.Out;

    protected ResTestBase(string config = "{ \"MajiaOffSet\": 7 }")
    {
        EngineLoop.Reset();
        streaming = Path.Combine(root, "StreamingAssets");
        storage = Path.Combine(root, "Storage");
        Directory.CreateDirectory(streaming);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", streaming);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", storage);
        Console.SetOut(log);
        if (config != null)
        {
            File.WriteAllText(Path.Combine(streaming, "AppConfig.json"), config);
            res = new GameObject("res").AddComponent<GResManager>();
            bool read = false;
            res.InitAppConfigJSON(() => read = true);
            TestKit.StepUntil(() => read);
        }
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        EngineLoop.Reset();
        Directory.Delete(root, true);
    }
}
