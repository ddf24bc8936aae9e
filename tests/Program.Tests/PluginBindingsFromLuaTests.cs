using System.Collections.Generic;
using LuaInterface;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.Timeline;
using UnityStandIn;
using Xunit;

// The engine and plug-in types that only the wraps reach, used from Lua as scripts use them.
public class PluginBindingsFromLuaTests
{
    static LuaTable Run(LuaState lua, string chunk, params object[] args)
    {
        lua.DoString("function run(...) " + chunk + " end");
        lua.GetFunction("run").Call(args);
        return lua.GetTable("result");
    }

    [Fact]
    public void TimelineTracksAndTheirBindingsByName()
    {
        EngineLoop.Reset();
        var timeline = new TimelineAsset();
        var track = timeline.CreateTrack<Cinemachine.Timeline.CinemachineTrack>(null, "Shots");
        var outputs = new Dictionary<string, PlayableBinding>();
        foreach (PlayableBinding binding in timeline.outputs) outputs[binding.streamName] = binding;
        using (LuaState lua = LuaTestState.Start())
        {
            LuaTable result = Run(lua, @"
                local outputs, graph, go = ...
                local found, binding = outputs:TryGetValue('Shots', nil)
                local track = Cinemachine.Timeline.CinemachineTrack.New()
                result = { found = found, binding = binding, other = outputs:ContainsKey('Music'),
                           mixer = track:CreateTrackMixer(graph, go, 2) }", outputs, default(PlayableGraph), new GameObject("owner"));
            Assert.Equal(true, result["found"]);
            Assert.Same(track, ((PlayableBinding)result["binding"]).sourceObject);
            Assert.Equal(false, result["other"]);
            Assert.IsType<Playable>(result["mixer"]);
        }
    }

    [Fact]
    public void MediaPlayerHoldsTheOpenedFileAndReportsIt()
    {
        EngineLoop.Reset();
        var player = new GameObject("video").AddComponent<MediaPlayer>();
        var texture = new Texture2D(4, 4);
        using (LuaState lua = LuaTestState.Start())
        {
            LuaTable result = Run(lua, @"
                local mp, where, tex = ...
                local opened = mp:OpenVideoFromFile(where, 'intro.mp4', false)
                result = { opened = opened, path = mp.m_VideoPath, state = mp.VideoOpened,
                           file = RenderHeads.Media.AVProVideo.MediaPlayer.GetFilePath('intro.mp4', where) }
                mp:ExtractFrameAsync(tex, function(frame) result.frame = frame end)
                mp:CloseVideo()
                result.closed = not mp.VideoOpened", player, MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, texture);
            Assert.Equal(true, result["opened"]);
            Assert.Equal("intro.mp4", result["path"]);
            Assert.Equal(true, result["state"]);
            Assert.Equal(System.IO.Path.Combine(Application.streamingAssetsPath, "intro.mp4"), result["file"]);
            Assert.Equal(true, result["closed"]);
            Assert.Same(texture, result["frame"]);
            Assert.False(player.m_AutoStart);
        }
    }

    [Fact]
    public void LuaListenerOnTheMediaPlayersEventsRunsUntilItIsRemoved()
    {
        EngineLoop.Reset();
        var player = new GameObject("video").AddComponent<MediaPlayer>();
        using (LuaState lua = LuaTestState.Start())
        {
            LuaTable result = Run(lua, @"
                local mp = ...
                result = { calls = 0 }
                function onEvent(p, kind, code) result.calls = result.calls + 1 result.player = p end
                mp.Events:AddListener(onEvent)", player);
            player.Events.Invoke(player, default, default);
            lua.DoString("result.player.Events:RemoveListener(onEvent)");
            player.Events.Invoke(player, default, default);
            Assert.Equal(1.0, result["calls"]);
            Assert.Same(player, result["player"]);
        }
    }

    [Fact]
    public void PostProcessProfilesAndVolumes()
    {
        EngineLoop.Reset();
        using (LuaState lua = LuaTestState.Start())
        {
            LuaTable result = Run(lua, @"
                local effect = ...
                local pp = UnityEngine.Rendering.PostProcessing
                local profile = pp.PostProcessProfile.New()
                profile:AddSettings(effect)
                local low = pp.PostProcessManager.instance:QuickVolume(0, 1)
                local high = pp.PostProcessManager.instance:QuickVolume(0, 5)
                high.sharedProfile = profile
                local before = high:HasInstantiatedProfile()
                result = { twice = pcall(profile.AddSettings, profile, effect), before = before,
                           copied = high.profile:HasSettings(effect), after = high:HasInstantiatedProfile(),
                           top = pp.PostProcessManager.instance:GetHighestPriorityVolume(1) == high,
                           fxaa = pp.PostProcessLayer.Antialiasing.FastApproximateAntialiasing }", typeof(PostProcessEffectSettings));
            Assert.Equal(false, result["twice"]);
            Assert.Equal(false, result["before"]);
            Assert.Equal(true, result["copied"]);
            Assert.Equal(true, result["after"]);
            Assert.Equal(true, result["top"]);
            Assert.Equal(PostProcessLayer.Antialiasing.FastApproximateAntialiasing, result["fxaa"]);
        }
    }

    [Fact]
    public void TextInfoTrailModuleAndShadowModeValues()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            LuaTable result = Run(lua, @"
                local info = TMPro.TMP_TextInfo.New()
                info.characterCount = 12
                info.materialCount = 2
                local counted = info.characterCount
                info:Clear()
                local trail = UnityEngine.ParticleSystem.TrailModule.New()
                trail.ratio = 0.5
                result = { counted = counted, cleared = info.characterCount, materials = info.materialCount,
                           ratio = trail.ratio, mode = UnityEngine.Rendering.ShadowCastingMode.IntToEnum(3) }");
            Assert.Equal(12.0, result["counted"]);
            Assert.Equal(0.0, result["cleared"]);
            Assert.Equal(2.0, result["materials"]);
            Assert.Equal(0.5, result["ratio"]);
            Assert.Equal(ShadowCastingMode.ShadowsOnly, result["mode"]);
        }
    }

    [Fact]
    public void UIParticleShowsTheInstanceItIsGivenAndOutlineAndScrollEventsBind()
    {
        EngineLoop.Reset();
        var ui = new GameObject("fx", typeof(RectTransform)).AddComponent<Coffee.UIExtensions.UIParticle>();
        new GameObject("old").transform.SetParent(ui.transform);
        var effect = new GameObject("sparks");
        effect.AddComponent<ParticleSystem>();
        using (LuaState lua = LuaTestState.Start())
        {
            LuaTable result = Run(lua, @"
                local ui, effect, outline = ...
                ui:SetParticleSystemInstance(effect)
                ui.scale = 2
                outline:ModifyMesh(nil)
                result = { particles = ui.particles, z = ui.scale3D.z,
                           scroll = UnityEngine.UI.Scrollbar.ScrollEvent.New() }",
                ui, effect, new GameObject("label").AddComponent<UnityEngine.UI.Outline>());
            Assert.Single((List<ParticleSystem>)result["particles"]);
            Assert.Equal(1, ui.transform.childCount);
            Assert.Same(ui.transform, effect.transform.parent);
            Assert.Equal(2.0, result["z"]);
            Assert.IsType<UnityEngine.UI.Scrollbar.ScrollEvent>(result["scroll"]);
        }
    }

    [Fact]
    public void QuaternionTweenTurnsOnTheFrameStepAndRestartsWithNewValues()
    {
        EngineLoop.Reset();
        Transform target = new GameObject("turret").transform;
        var tween = DG.Tweening.ShortcutExtensions.DORotateQuaternion(target, Quaternion.Euler(0f, 90f, 0f), 2f);
        EngineLoop.Step(1f);
        Assert.InRange(target.eulerAngles.y, 1f, 89f);
        using (LuaState lua = LuaTestState.Start())
        {
            Run(lua, @"
                local tween, finish = ...
                tween:ChangeValues({ x = 0, y = 0, z = 0, w = 1 }, finish, 1)
                result = { late = DG.Tweening.UpdateType.Late }", tween, Quaternion.Euler(0f, 60f, 0f));
            Assert.Equal(DG.Tweening.UpdateType.Late, lua.GetTable("result")["late"]);
        }
        EngineLoop.Step(1f);
        Assert.Equal(60f, target.eulerAngles.y, 3);
    }
}
