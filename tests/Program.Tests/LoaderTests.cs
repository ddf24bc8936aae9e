/*
 * Builds bundle files with TestKit.Bundle, which takes the offset at which the bundle starts. It
 * then opens them through the loaders, fetches one from a local web server and checks what
 * listeners hear. Asynchronous loaders finish only on later frames, stepped by EngineLoop.Step, so
 * listeners added after Load but before a step are still called. A LoadedAssetBundle keeps a count
 * of its references, and the loader queue is driven from Lua to check how many loads run at once
 * and in what order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Gear;
using LuaInterface;
using UnityEngine;
using UnityStandIn;
using Xunit;

// Bundle files opened, fetched, read and counted; GLoaderQueue.
public class LoaderTests : ResTestBase
{
    [Fact]
    public void BundleFileOpensSyncAndOnALaterFramePastTheConfiguredOffset()
    {
        // Offset 7; the asset is found below by its short name.
        string file = TestKit.Bundle(Path.Combine(root, "ui.tarobundle"), 7, ("assets/works/ui/hero.txt", "hi"));
        var sync = new GAssetBundleFromFileLoader { Url = file, IsAsync = false };
        AssetBundle opened = null;
        sync.OnLoadComplete += l => opened = l.AssetBundle;
        // Synchronous: opened is set before Load returns.
        sync.Load();
        Assert.Equal("hi", opened.LoadAsset<TextAsset>("hero").text);
        Assert.Same(opened, sync.Content);
        // Unloaded so that the asynchronous loader can open the same file again; a file already
        // open cannot be opened twice.
        opened.Unload(true);

        var async = new GAssetBundleFromFileLoader { Url = file };
        var progress = new List<float>();
        int completed = 0;
        async.OnLoadProgress += l => progress.Add(l.Progress);
        async.OnLoadComplete += l => completed++;
        async.Load();
        // Nothing completes inside Load; completion comes two frames later, with one progress
        // report of 1.
        Assert.Equal(0, completed);
        EngineLoop.Step(0.02f);
        EngineLoop.Step(0.02f);
        Assert.Equal(1, completed);
        Assert.Equal(new[] { 1f }, progress);
        Assert.Same(async.AssetBundle, async.Content);
        // Content holds the asset under its full path.
        Assert.True(((AssetBundle)async.Content).Contains("assets/works/ui/hero.txt"));

        // Without the offset the file is no bundle: listeners still hear of completion, with null.
        string plain = TestKit.Bundle(Path.Combine(root, "plain.tarobundle"), 0, ("a.txt", "a"));
        var bad = new GAssetBundleFromFileLoader { Url = plain, IsAsync = false };
        bool told = false;
        bad.OnLoadComplete += l => told = l.AssetBundle == null;
        bad.Load();
        Assert.True(told);
    }

    [Fact]
    public void FetchedBundleIsCachedInDataPathRecordedAndOpened()
    {
        using (var cdn = new TestServer())
        {
            string built = TestKit.Bundle(Path.Combine(root, "built"), 7, ("assets/works/hero.prefab", "body"));
            cdn.Routes["/cdn/hero"] = File.ReadAllBytes(built);
            // The CDN record gives the size that is expected for the download.
            var info = new GFileBundleInfo();
            info.Parse("hero|" + cdn.Routes["/cdn/hero"].Length + "|abc|3|0");
            GFileManager.GetInstance().CDNBundlesInfo["hero"] = info;
            res.WriteFilesSize = 100;

            var loader = new GAssetBundleLoader { Url = cdn.Url + "cdn/hero", Name = "hero" };
            AssetBundle bundle = null;
            float maxProgress = 0;
            loader.OnLoadProgress += l => maxProgress = System.Math.Max(maxProgress, l.Progress);
            loader.OnLoadComplete += l => bundle = l.AssetBundle;
            loader.Load();
            TestKit.StepUntil(() => bundle != null);

            // The fetched bytes are stored unchanged as hero.tarobundle in the storage folder.
            Assert.Equal(File.ReadAllBytes(built), File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
            // The prefab's content "body" appears as the name of its first child.
            Assert.Equal("body", bundle.LoadAsset<GameObject>("hero").transform.GetChild(0).name);
            Assert.Equal(1f, maxProgress);
            // Caching moves the stored record to STORAGE.
            Assert.Equal(BundleStorageLocation.STORAGE, GFileManager.GetInstance().StorageBundlesInfo["hero"].location);

            // A bundle the CDN does not have reaches the error listeners.
            var missing = new GAssetBundleLoader { Url = cdn.Url + "cdn/none", Name = "none" };
            bool failed = false;
            missing.OnLoadError += l => failed = true;
            missing.Load();
            TestKit.StepUntil(() => failed);

            // So does an empty answer, and the stored bundle stays as it was.
            cdn.Routes["/cdn/hero"] = new byte[0];
            var empty = new GAssetBundleLoader { Url = cdn.Url + "cdn/hero", Name = "hero" };
            bool emptyFailed = false;
            empty.OnLoadError += l => emptyFailed = true;
            empty.Load();
            TestKit.StepUntil(() => emptyFailed);
            // The empty answer failed, so the earlier cached file was not replaced.
            Assert.Equal(File.ReadAllBytes(built), File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
        }
    }

    [Fact]
    public void AllAssetsOfATypeComeFromTheBundle()
    {
        // Two text assets, a 4 by 2 PNG and an empty prefab, packed at offset 7.
        string file = TestKit.Bundle(Path.Combine(root, "mix.tarobundle"), 7,
            ("a.txt", "a"), ("b.txt", "b"), ("icon.png", TestKit.Png(4, 2)), ("box.prefab", ""));
        // The offset passed to LoadFromFile must match the one the bundle was built with.
        AssetBundle bundle = AssetBundle.LoadFromFile(file, 0, 7);
        var async = new GAllAssetLoader { assetBundle = bundle };
        async.Load();
        // Asynchronous: nothing is gathered before a frame passes.
        Assert.Null(async.GetAllAssets<TextAsset>());
        bool done = false;
        async.OnLoadComplete += l => done = true;
        EngineLoop.Step(0.02f);
        EngineLoop.Step(0.02f);
        Assert.True(done);
        // Only the text assets, in the order they were packed; Content stays null for this loader.
        Assert.Equal(new[] { "a", "b" }, async.GetAllAssets<TextAsset>().Select(t => t.text));
        Assert.Null(async.Content);

        var sync = new GAllAssetLoader { assetBundle = bundle, isAsync = false };
        sync.Load();
        // Synchronous on the same open bundle: the single PNG loads as a 4 by 2 texture.
        Texture2D icon = sync.GetAllAssets<Texture2D>().Single();
        Assert.Equal((4, 2), (icon.width, icon.height));
    }

    [Fact]
    public void ReferencesCountUpAndDownAndUnloadDestroysTheAssets()
    {
        string file = TestKit.Bundle(Path.Combine(root, "c.tarobundle"), 0, ("c.txt", "c"));
        AssetBundle bundle = AssetBundle.LoadFromFile(file, 0, 0);
        TextAsset text = bundle.LoadAsset<TextAsset>("c");
        // The count starts at 1; one AddReference makes 2, and DeleteReference(2) takes it back to
        // 0.
        var loaded = new LoadedAssetBundle(bundle, 1);
        Assert.Equal(2, loaded.AddReference());
        Assert.Equal(0, loaded.DeleteReference(2));
        loaded.Unload();
        // Unload destroys the loaded assets, so the text compares equal to null.
        Assert.True(text == null);
        Assert.Null(loaded.assetBundle);
        // The file can be opened again once unloaded; twice at once it cannot.
        Assert.NotNull(AssetBundle.LoadFromFile(file, 0, 0));
        Assert.Null(AssetBundle.LoadFromFile(file, 0, 0));
        // A second Unload leaves the count at 0.
        loaded.Unload();
        Assert.Equal(0, loaded.referencedCount);
    }

    [Fact]
    public void QueueRunsTwoAtATimeInOrderUntilProgressReachesOne()
    {
        var loaders = new List<GBaseLoader>();
        var finished = new List<string>();
        for (int i = 0; i < 3; i++)
        {
            string name = "q" + i;
            // Each bundle is at offset 7 and holds a text with the loader's name.
            var l = new GAssetBundleFromFileLoader { Name = name, Url = TestKit.Bundle(Path.Combine(root, name), 7, ("x.txt", name)) };
            l.OnLoadComplete += x => finished.Add(x.Name);
            loaders.Add(l);
        }
        var queue = new GLoaderQueue();
        using (LuaState lua = LuaTestState.Start())
        {
            // maxConnection 2 lets two loaders run at once; the queue's completion callback runs
            // once, after all three.
            lua.DoString(@"r = { complete = 0, progress = {} } function run(q, a, b, c)
                q.maxConnection = 2
                q.OnLoadComplete = function() r.complete = r.complete + 1 end
                q.OnLoadProgress = function(p) table.insert(r.progress, p) end
                q:AddLoader(a) q:AddLoader(b) q:AddLoader(c) q:Load()
            end");
            lua.GetFunction("run").Call(queue, loaders[0], loaders[1], loaders[2]);
            LuaTable r = lua.GetTable("r");
            // The first frame finishes q0 and q1, and q2 is still waiting.
            EngineLoop.Step(0.02f);
            Assert.Equal(new[] { "q0", "q1" }, finished);
            Assert.Equal(0L, System.Convert.ToInt64(r["complete"]));
            EngineLoop.Step(0.02f);
            EngineLoop.Step(0.02f);
            Assert.Equal(new[] { "q0", "q1", "q2" }, finished);
            Assert.Equal(1L, System.Convert.ToInt64(r["complete"]));
            object[] progress = ((LuaTable)r["progress"]).ToArray();
            // Lua numbers arrive as doubles; the last progress value is 1.
            Assert.Equal(1.0, System.Convert.ToDouble(progress[progress.Length - 1]));
        }
        // All three were loaded out of three, so the rate is 1.
        Assert.Equal((3, 3, 1f), (queue.CurrentLoadedCount, queue.TotalLoadCount, queue.LoadRate));
    }
}
