// The start: does the engine's part and no more. It points the data paths at the game's data
// beside the program (Data/) and the persistent data under the working directory, unless the
// settings (UNITY_DATA_PATH, UNITY_PERSISTENT_DATA_PATH) name other folders; creates the first
// scene's GameObject with ApplicationKernel; and runs frames at 30 a second until
// Application.Quit() is called or the process is stopped, then quits the player (OnApplicationQuit).
// The setting EXAMPLE_FRAMES, when it is a whole number, caps the frames; the arguments are the PC
// launcher's, as it passes them (the publisher adapters read them from the command line).
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityStandIn;

static class Program
{
    const float FrameTime = 1f / 30f;

    static void Main(string[] args)
    {
        int frames;
        if (!int.TryParse(Environment.GetEnvironmentVariable("EXAMPLE_FRAMES"), out frames)) frames = -1;
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("UNITY_DATA_PATH")))
        {
            Environment.SetEnvironmentVariable("UNITY_DATA_PATH", Path.Combine(AppContext.BaseDirectory, "Data"));
        }

        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        for (int i = 0; (frames < 0 || i < frames) && !Device.quitRequested; i++)
        {
            EngineLoop.Step(FrameTime);
            Thread.Sleep((int)(FrameTime * 1000));
        }
        EngineLoop.Quit();
    }
}
