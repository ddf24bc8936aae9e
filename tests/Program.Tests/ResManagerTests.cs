/*
 * Exercises GResManager over bundles written into the temporary StreamingAssets folder. The
 * constructor builds one ui bundle holding a prefab, a texture, an atlas texture with its .sprites
 * rect list, and a curve asset, plus a table that maps asset paths to bundle names. Callers ask
 * for paths without the extension, while the bundle stores them under Assets/Works. ui/gone.png is
 * listed in the table but absent from the bundle, and ui/none is in neither. Some tests add
 * bundles or a dependency manifest and reload the table, and async tests step the engine loop
 * until their callbacks arrive.
 */
using System;
using System.IO;
using System.Linq;
using LuaInterface;
using UnityEngine;
using Xunit;

// GRes from Lua as scripts call it, the app config, sprites by path, skip-motion curves and face
// frames from a bundle.
public class ResManagerTests : ResTestBase
{
    public ResManagerTests()
    {
        // Each .sprites line holds a sprite name followed by x, y, width and height in the
        // texture, and the panel prefab's text gives one child per line.
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "ui.tarobundle"), 7,
            ("Assets/Works/ui/panel.prefab", "title\nclose"),
            ("Assets/Works/ui/icon/hero.png", TestKit.Png(8, 8)),
            ("Assets/Works/ui/atlas/common.png", TestKit.Png(64, 32)),
            ("Assets/Works/ui/atlas/common.png.sprites", "btn 0 0 32 32\nbar 32 0 32 16"),
            ("Assets/Works/hud/skip.asset", "SkipMotionCurveScriptable {\"curveDataList\": [{\"typeName\": \"hit\", \"duration\": 2}]}"));
        File.WriteAllText(Path.Combine(streaming, "BundlesTable.txt"),
            "ui/panel.prefab|ui\nui/icon/hero.png|ui\nui/atlas/common.png|ui\nhud/skip.asset|ui\nui/gone.png|ui\n");
        // Reads the table just written, so the lookups in each test find the ui bundle.
        res.LoadBundlesTable();
    }

    [Fact]
    public void LuaLoadsPrefabsAndSpritesAndUnloadsOnce()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"function run()
                local res = GResManager.GetInstance()
                local panel = res:LoadPrefab('ui/panel')
                local hero = res:LoadSprite('ui/icon/hero')
                r = { panel = panel, hero = hero, gone = res:LoadAsset('ui/gone'), none = res:LoadPrefab('ui/none') }
                res:UnloadAssetBundle('ui/panel')
            end");
            lua.GetFunction("run").Call();
            LuaTable r = lua.GetTable("r");
            var panel = (GameObject)r["panel"];
            // LoadPrefab gives an instance, hence the (Clone) suffix, with its children in the
            // order the prefab text lists them.
            Assert.Equal("panel(Clone)", panel.name);
            Assert.Equal("close", panel.transform.GetChild(1).name);
            // Another LoadPrefab gives a new instance rather than the first one.
            Assert.NotSame(panel, res.LoadPrefab("ui/panel"));
            var hero = (Sprite)r["hero"];
            Assert.Equal(new Rect(0, 0, 8, 8), hero.rect);
            Assert.Null(r["gone"]);
            Assert.Null(r["none"]);
            // A missing path is logged and answered with null instead of throwing.
            Assert.Contains("No bundle holds ui/none", log.ToString());

            // Three loads took references (the missing asset gave its own back); one unload was
            // made, two more let the bundle go with its assets, and a further one does nothing.
            res.UnloadAssetBundle("ui/panel");
            Assert.True(hero != null);
            res.UnloadAssetBundleByAbName("ui");
            // Releasing the bundle by its name destroys the assets loaded from it, so the sprite
            // now compares equal to null.
            Assert.True(hero == null);
            res.UnloadAssetBundle("ui/panel");
            // The prefab instance lives in the scene, so it outlasts its bundle.
            Assert.True(panel != null);
            // A load after the bundle was released opens the bundle again.
            Assert.NotNull(res.LoadSprite("ui/icon/hero"));
        }
    }

    [Fact]
    public void AssetsHandedBackWithKeepIconFalseOutliveTheirBundle()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"function run()
                local res = GResManager.GetInstance()
                r = { sync = res:LoadAsset('ui/icon/hero', false), all = res:LoadAllAsset('ui/panel', false) }
                res:LoadAssetAsync('ui/panel', function(a) r.async = a end, false, nil, function() r.failed = true end)
                res:LoadPrefabAsync('ui/panel', function(p) r.prefab = p end, false, nil, function() r.failed = true end)
            end");
            lua.GetFunction("run").Call();
            LuaTable r = lua.GetTable("r");
            // Steps frame by frame until both callbacks have answered or an error callback has
            // run, so a failure ends the wait.
            TestKit.StepUntil(() => r["async"] != null && r["prefab"] != null || r["failed"] != null);
            // LoadAsset on the png gives the 8 by 8 Texture2D, not a Sprite.
            Assert.Equal((8, 8), (((Texture2D)r["sync"]).width, ((Texture2D)r["sync"]).height));
            Assert.All((UnityEngine.Object[])r["all"], a => Assert.True(a != null));
            // LoadAssetAsync hands back the prefab asset itself, which is named panel without
            // (Clone).
            Assert.Equal("panel", ((GameObject)r["async"]).name);
            // r.failed is still nil, so neither error callback ran.
            Assert.Null(r["failed"]);
        }
    }

    [Fact]
    public void DependenciesOfDependenciesAreCountedAsTheyAreReleased()
    {
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "fx.tarobundle"), 7, ("Assets/Works/fx/glow.txt", "glow"));
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "common.tarobundle"), 7, ("Assets/Works/common/bg.png", TestKit.Png(4, 4)));
        // Each manifest line names a bundle and then the bundles it depends on: ui needs common
        // and fx, and fx also needs common.
        File.WriteAllText(Path.Combine(streaming, "BundlesManifest.txt"), "ui|common|fx\nfx|common\n");
        File.AppendAllText(Path.Combine(streaming, "BundlesTable.txt"), "common/bg.png|common\n");
        res.LoadManifest();
        res.LoadBundlesTable();
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"function run()
                local res = GResManager.GetInstance()
                res:LoadAssetBundle('ui')
                res:LoadAssetBundle('ui')
                r = { bg = res:LoadSprite('common/bg') }
                res:UnloadAssetBundle('ui')
                res:UnloadAssetBundle('ui')
            end");
            lua.GetFunction("run").Call();
            var bg = (Sprite)lua.GetTable("r")["bg"];
            // Both ui loads have been released, yet the sprite is alive because its own load still
            // holds common.
            Assert.True(bg != null);
            res.UnloadAssetBundle("common/bg");
            // A single release through the sprite's path lets common go, which destroys the
            // sprite.
            Assert.True(bg == null);
        }
    }

    [Fact]
    public void AsyncLoadsCallBackOnALaterFrameAndErrorsReachOnError()
    {
        GameObject prefab = null;
        bool started = res.LoadPrefabAsync("ui/panel", p => prefab = p, true, null, null);
        // A path that no bundle holds gives false at once, before any frame runs.
        Assert.False(res.LoadPrefabAsync("ui/none", null, true, null, () => { }));
        Assert.True(started);
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"r = {} function run()
                local res = GResManager.GetInstance()
                res:LoadSpriteAsync('ui/icon/hero', function(s) r.sprite = s end)
                res:LoadAssetAsync('ui/gone', function(a) r.loaded = true end, true, nil, function() r.failed = true end)
                r.early = r.sprite
            end");
            lua.GetFunction("run").Call();
            LuaTable r = lua.GetTable("r");
            // The callback has not run by the time run returns, so early is nil.
            Assert.Null(r["early"]);
            TestKit.StepUntil(() => r["sprite"] != null && prefab != null && r["failed"] != null);
            Assert.Equal("panel(Clone)", prefab.name);
            // ui/gone is in the table but not in the bundle, so its error callback runs and its
            // success callback never does.
            Assert.Null(r["loaded"]);

            // With the bundle open, a second async load still answers on a later frame.
            Sprite again = null;
            res.LoadSpriteAsync("ui/icon/hero", s => again = s);
            Assert.Null(again);
            TestKit.StepUntil(() => again != null);
            // The second load hands back the same sprite object as the first.
            Assert.Same(r["sprite"], again);
        }
    }

    [Fact]
    public void AtlasSpritesBordersAndSpriteByPath()
    {
        AtlasInfo atlas = res.LoadAllSpriteInAtlas("ui/atlas/common");
        // The sprites come back in the order their lines appear in the .sprites text.
        Assert.Equal(new[] { "btn", "bar" }, Array.ConvertAll(atlas.GetSprites(), s => s.name));
        // The second and third arguments name the atlas folder and the atlas, which together give
        // the path ui/atlas/common.
        Assert.Equal(new Rect(32, 0, 32, 16), res.LoadSpriteInAtlas("ui/atlas", "common", "bar").rect);
        // A sprite name that the atlas lacks gives null.
        Assert.Null(res.LoadSpriteInAtlas("ui/atlas", "common", "none"));
        // The sprite carries the border that was passed in.
        Assert.Equal(new Vector4(1, 2, 3, 4), res.LoadSpriteWithBorder("ui/icon/hero", new Vector4(1, 2, 3, 4)).border);
        // A sprite by its path.
        Assert.Equal(8f, AtlasSpriteManager.Instance.GetSprite("ui/icon/hero").rect.width);
    }

    [Fact]
    public void CurveSetsAreFoundByNameInTheLoadedAsset()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"function run()
                local so = GResManager.GetInstance():LoadScriptableObject('hud/skip')
                local crit = SkipMotionCurveData.New()
                crit.typeName = 'crit'
                crit.duration = 3
                so:AddCurveData(crit)
                r = { found = so:GetCurveData('crit').duration, none = so:GetCurveData('miss'), shipped = so:GetCurveData('hit').duration }
            end");
            lua.GetFunction("run").Call();
            // crit, added from Lua, is found by its typeName with the duration set there.
            Assert.Equal(3, Convert.ToInt32(lua.GetTable("r")["found"]));
            // hit came with the asset, so lookups find shipped entries as well as added ones.
            Assert.Equal(2, Convert.ToInt32(lua.GetTable("r")["shipped"]));
            // An unknown name gives nil.
            Assert.Null(lua.GetTable("r")["none"]);
        }
    }

    [Fact]
    public void FaceAnimationPlaysWithTheHoldTimesFromItsBundleAsset()
    {
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "face.tarobundle"), 7,
            ("Assets/Works/face/smile.png", TestKit.Png(64, 32)),
            ("Assets/Works/face/smile.png.sprites", "smile_0 0 0 32 32\nsmile_1 32 0 32 32"),
            ("Assets/Works/face/smile_frames.asset", "AnimateFrameData\n{\"frameInfos\": [{\"name\": \"smile_0\", \"duration\": 0.1}, {\"name\": \"smile_1\", \"duration\": 0.3}]}"));
        File.AppendAllText(Path.Combine(streaming, "BundlesTable.txt"), "face/smile.png|face\nface/smile_frames.asset|face\n");
        res.LoadBundlesTable();
        var face = new GameObject("face", typeof(RectTransform)).AddComponent<Gear.FaceAnimateSprite>();
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"function run(face)
                local res = GResManager.GetInstance()
                face.atlasInfo = res:LoadAllSpriteInAtlas('face/smile')
                face.frameData = res:LoadScriptableObject('face/smile_frames')
                face:Play()
            end");
            lua.GetFunction("run").Call(face);
            // 0.1 s on frame 0 (passed on the 2nd step), 0.3 s on frame 1 (passed on the 7th), then frame 0 again.
            var frames = Enumerable.Range(0, 8).Select(_ => { UnityStandIn.EngineLoop.Step(0.07f); return face.uvRect.x; }).ToArray();
            // Each frame is one 32-pixel-wide half of the 64-pixel texture, so uvRect.x is 0 on
            // smile_0 and 0.5 on smile_1.
            Assert.Equal(new[] { 0f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f, 0f, 0f }, frames);

            lua.DoString("function stop(face) face:Stop() end");
            lua.GetFunction("stop").Call(face);
        }
        // Playback is stopped, so a further second leaves uvRect.x at 0 and isPlaying false.
        UnityStandIn.EngineLoop.Step(1f);
        Assert.Equal(0f, face.uvRect.x);
        Assert.False(face.isPlaying);
    }

    [Fact]
    public void AMissingConfigIsLoggedAndEveryAnswerIsItsDefault()
    {
        File.Delete(Path.Combine(streaming, "AppConfig.json"));
        // A second manager is created with no config file to read.
        new GameObject("bare").AddComponent<GResManager>();
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString("r = {} GResManager.GetInstance():InitAppConfigJSON(function() r.completed = true end)");
            // The completion callback has run by the time DoString returns, even though the config
            // could not be read.
            Assert.Equal(true, lua.GetTable("r")["completed"]);
        }
        var bare = GResManager.GetInstance();
        Assert.Contains("AppConfig.json failed", log.ToString());
        // The values read back are false, an empty string, 0, 1 and 0.
        Assert.Equal((false, "", 0UL, 1, 0), (bare.LaunchClickEnabled(), bare.PcPlatfrom(), bare.MajiaOffSet(), bare.DownLoadOnceCount(), bare.WriteFilesSize));
    }
}
