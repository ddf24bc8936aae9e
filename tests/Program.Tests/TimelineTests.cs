/*
 * Plays timeline clips through a PlayableDirector and reads back the calls they made into a
 * TimelineUtil table. The constructor writes a Main.lua whose OpenUI, HideUI and PlayMovPfx
 * functions append "Name args" strings to a global calls list. It then boots the kernel and steps
 * once so that script is loaded. Timeline builds a one-track timeline holding one clip at a given
 * start. Director plays it, and Frames steps quarter-second frames and snapshots Calls after each
 * one, so a test compares the whole call history as one string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityStandIn;
using Xunit;

// Timeline clips call TimelineUtil in the kernel's Lua state.
public class TimelineTests : IDisposable
{
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "timeline-" + Guid.NewGuid().ToString("N"));

    public TimelineTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(Path.Combine(dataPath, "Lua"));
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", dataPath);
        File.WriteAllText(Path.Combine(dataPath, "Lua", "Main.lua"), @"
            calls = {}
            TimelineUtil = {}
            function TimelineUtil:OpenUI(...) calls[#calls + 1] = 'OpenUI ' .. table.concat({...}, ',') end
            function TimelineUtil:HideUI(...) calls[#calls + 1] = 'HideUI ' .. table.concat({...}, ',') end
            function TimelineUtil:PlayMovPfx(...) calls[#calls + 1] = 'PlayMovPfx ' .. table.concat({...}, ',') end
            function Main() end");
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        EngineLoop.Step(0.25f);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        EngineLoop.Reset();
        Directory.Delete(dataPath, true);
    }

    static string Calls()
    {
        LuaTable calls = LuaHelper.GetLuaManager().GetMainLuaState().GetTable("calls");
        var list = new List<string>();
        // The Lua list is read from index 1 up to the first nil, so the entries must stay
        // contiguous.
        for (int i = 1; calls[i] != null; i++) list.Add((string)calls[i]);
        return string.Join(" | ", list);
    }

    static TimelineAsset Timeline<TTrack, TClip>(double start, out TClip asset) where TTrack : TrackAsset, new() where TClip : PlayableAsset, new()
    {
        var timeline = new TimelineAsset();
        TimelineClip clip = timeline.CreateTrack<TTrack>(null, "Track").CreateClip<TClip>();
        clip.start = start;
        asset = (TClip)clip.asset;
        return timeline;
    }

    static PlayableDirector Director(PlayableAsset asset)
    {
        var director = new GameObject("director").AddComponent<PlayableDirector>();
        director.playableAsset = asset;
        director.Play();
        return director;
    }

    static string Frames(int count)
    {
        var seen = new List<string>();
        for (int i = 0; i < count; i++)
        {
            EngineLoop.Step(0.25f);
            seen.Add(Calls());
        }
        return string.Join(" / ", seen);
    }

    [Fact]
    public void UIShowClipOpensTheScreenWhenTimeEntersAndHidesItWhenItLeavesOrPauses()
    {
        UIShowPlayableAsset asset;
        TimelineAsset timeline = Timeline<UIShowPlayableTrack, UIShowPlayableAsset>(0.5, out asset);
        asset.uiName = "Bag";
        asset.uiParams[0] = "a";
        asset.uiParams[3] = "d";
        PlayableDirector director = Director(timeline);

        string afterOpen = "OpenUI Bag,a,,,d";
        string afterHide = afterOpen + " | HideUI Bag";
        // Trace: after the first 0.25 s step the time is still before the clip at 0.5, so nothing
        // is called. From the second step onward OpenUI has been called once, with uiName and the
        // four uiParams slots, unset ones as empty strings. By the sixth step HideUI has been
        // added, because the time has left the clip.
        Assert.Equal(string.Join(" / ", "", afterOpen, afterOpen, afterOpen, afterOpen, afterHide, afterHide), Frames(7));

        // Paused inside the clip and played on, it opens the screen again.
        director.Play();
        Frames(3);
        director.Pause();
        director.Play();
        Frames(1);
        // The five entries are the first pass's open and hide, then an open when the restarted
        // director enters the clip, a hide on Pause, and an open once it plays on.
        Assert.Equal(afterHide + " | " + afterHide + " | " + afterOpen, Calls());
    }

    [Fact]
    public void MovPfxClipFiresOnceAndAgainWhenTheGraphIsReplayed()
    {
        UIMovPfxPlayableAsset asset;
        TimelineAsset timeline = Timeline<UIMovPfxPlayableTrack, UIMovPfxPlayableAsset>(0, out asset);
        asset.pfxName = "boom";
        PlayableDirector director = Director(timeline);
        Frames(3);
        // Three frames inside the clip still give a single PlayMovPfx, so the clip fires once per
        // play rather than once per frame.
        Assert.Equal("PlayMovPfx boom", Calls());

        director.Pause();
        // Rewinding to 0 and playing again counts as a replay and adds a second call.
        director.time = 0;
        director.Play();
        Frames(1);
        Assert.Equal("PlayMovPfx boom | PlayMovPfx boom", Calls());
    }

    [Fact]
    public void LuaCompilesATimelinePlayableAndPreparesAFrame()
    {
        var track = new UIShowPlayableTrack();
        ((UIShowPlayableAsset)track.CreateClip<UIShowPlayableAsset>().asset).uiName = "Map";
        var tracks = new List<TrackAsset> { track };
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"
                function run(graph, playable, tracks, go, info)
                    local tp = UnityEngine.Timeline.TimelinePlayable.New()
                    tp:Compile(graph, playable, tracks, go, false, false)
                    tp:PrepareFrame(playable, info)
                    local ok, err = pcall(tp.Compile, tp, graph, playable, 'tracks', go, false, false)
                    result = { ok = ok, err = tostring(err) }
                end");
            // Default graph, playable and frame data are enough here. Compile builds the show clip
            // from the tracks list, and PrepareFrame makes it call OpenUI for "Map" with four
            // empty params. The second Compile is given a string instead of the track list. pcall
            // catches that error, and its message is expected to mention IEnumerable.
            lua.GetFunction("run").Call(default(PlayableGraph), default(Playable), tracks, new GameObject("owner"), default(FrameData));
            Assert.Equal("OpenUI Map,,,,", Calls());
            Assert.Equal(false, lua.GetTable("result")["ok"]);
            Assert.Contains("IEnumerable", (string)lua.GetTable("result")["err"]);
        }
    }
}
