using System;
using System.IO;
using System.Security.Cryptography;
using Gear;
using LuaInterface;
using UnityEngine;
using UnityStandIn;
using Xunit;

// A5, GFile (from Lua as scripts call it; callbacks from C# until the delegate factory is in) and
// the boot's extraction and hot update. The CDN is a web server on 127.0.0.1 with version 1.0.1,
// where "hero" changed and "ui" did not; the app ships 1.0.0 with both.
public class HotUpdateTests : ResTestBase, IDisposable
{
    readonly TestServer cdn = new TestServer();
    readonly byte[] hero = { 1, 2, 3, 4, 5 };

    public HotUpdateTests() : base(null)
    {
        File.WriteAllText(Path.Combine(streaming, "AppConfig.json"),
            "{ \"HotUpdateEnabled\": true, \"CDNPath\": \"" + cdn.Url + "cdn/\", \"DownLoadOnceCount\": 2 }");
        File.WriteAllText(Path.Combine(streaming, "BuildVersion.txt"), "1.0.0");
        File.WriteAllText(Path.Combine(streaming, "files.txt"), "ui|3|" + Md5(new byte[] { 9, 9, 9 }) + "|1|1\nhero|2|" + Md5(new byte[] { 7, 7 }) + "|1|1\n");
        File.WriteAllText(Path.Combine(streaming, "BundlesTable.txt"), "ui/panel.prefab|ui\n");
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "ui.tarobundle"), 0, ("a.txt", "a"));
        Serve("1.0.1");
    }

    void Serve(string version)
    {
        cdn.Routes["/cdn/BuildVersion.txt"] = System.Text.Encoding.UTF8.GetBytes(version);
        cdn.Routes["/cdn/files.txt"] = System.Text.Encoding.UTF8.GetBytes("ui|3|" + Md5(new byte[] { 9, 9, 9 }) + "|1|1\nhero|5|" + Md5(hero) + "|2|1\nextra|1|ff|2|3\n");
        cdn.Routes["/cdn/hero.tarobundle"] = hero;
    }

    public new void Dispose()
    {
        cdn.Dispose();
        base.Dispose();
    }

    static string Md5(byte[] bytes)
    {
        return Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant();
    }

    string Storage(string file)
    {
        return File.ReadAllText(Path.Combine(storage, file));
    }

    [Fact]
    public void BundleRecordParsesAndPrintsBackFromLua()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"local info = Gear.GFileBundleInfo.New()
                r = { ok = info:Parse('hero|120|abc|2|3'), out = info:Output() }
                r.short = info:Parse('hero|99|x')
                r.bad = info:Parse('hero|lots|def|x|1')
                r.after = info:Output()
                r.all = info:OutputAll(Gear.BundleStorageLocation.CDN, Gear.BundlePackageLocation.NET)");
            LuaTable r = lua.GetTable("r");
            Assert.Equal(true, r["ok"]);
            Assert.Equal("hero|120|abc|2|3", r["out"]);
            Assert.Equal(false, r["short"]);
            // A field that is no number keeps the value it had.
            Assert.Equal(true, r["bad"]);
            Assert.Equal("hero|120|def|2|1", r["after"]);
            Assert.Equal("hero|120|def|3|0", r["all"]);
        }
    }

    [Fact]
    public void NewerCdnVersionDownloadsTheChangedBundleAndRepairFindsItCorrupted()
    {
        res = new GameObject("res").AddComponent<GResManager>();
        res.Init();
        GFileManager files = GFileManager.GetInstance();
        string cdnPath = res.GetAssetBundlesCDNPath();
        bool? need = null;
        string cdnVersion = null, buildNeed = null;
        files.CompareCDNBuildVersion(cdnPath, b => buildNeed = b.ToString(), null);
        files.CompareCDNVersion(cdnPath, (n, v) => { need = n; cdnVersion = v; }, null);
        TestKit.StepUntil(() => need != null && buildNeed != null);
        Assert.Equal((true, "1.0.1", "False"), (need.Value, cdnVersion, buildNeed));

        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"function records()
                local files = Gear.GFileManager.GetInstance()
                files:LoadBundlesInfo()
                r = { hero = files:GetBundleInfo('hero'):Output(), stored = files:HasBundleInfoOnStorage('hero'), none = files:GetBundleInfo('none') }
            end");
            lua.GetFunction("records").Call();
            LuaTable r = lua.GetTable("r");
            Assert.Equal(("hero|2|" + Md5(new byte[] { 7, 7 }) + "|1|1", false, null), (r["hero"], r["stored"], r["none"]));

            // Only hero differs in the packages up to BASIC ("extra" is in PACKAGE_2).
            string[] changed = null;
            long size = 0;
            files.CompareFiles(cdnPath, false, (int)BundlePackageLocation.BASIC, (n, s) => { changed = n; size = s; });
            TestKit.StepUntil(() => changed != null);
            Assert.Equal(new[] { "hero" }, changed);
            Assert.Equal(5, size);

            bool done = false;
            float progress = 0;
            files.DownloadFilesByBundleInfo(cdnPath, new[] { files.CDNBundlesInfo["hero"] }, p => progress = p, () => done = true);
            TestKit.StepUntil(() => done);
            Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
            Assert.Equal(1f, progress);
            Assert.Contains("hero|5|" + Md5(hero) + "|2|1", Storage("files.txt"));
            lua.DoString("Gear.GFileManager.GetInstance():UpdateStorageVersion('1.0.1')");
            Assert.Equal("1.0.1", Storage("BuildVersion.txt"));
            lua.GetFunction("records").Call();
            Assert.Equal(true, lua.GetTable("r")["stored"]);
        }

        string[] broken = null;
        files.CheckRepairFiles((n, s) => broken = n);
        Assert.Empty(broken);
        File.WriteAllBytes(Path.Combine(storage, "hero.tarobundle"), new byte[] { 1, 2, 3, 4, 6 });
        files.CheckRepairFiles((n, s) => broken = n);
        Assert.Equal(new[] { "hero" }, broken);

        // An unreachable CDN reaches the error delegate; the file list comes back as null.
        string closed = "http://127.0.0.1:" + TestKit.FreePort() + "/cdn/";
        bool failed = false, listed = false;
        files.CompareCDNVersion(closed, (n, v) => need = null, () => failed = true);
        files.CompareFiles(closed, false, 9, (n, s) => listed = n == null);
        TestKit.StepUntil(() => failed && listed);
        Assert.NotNull(need);
    }

    [Fact]
    public void FirstStartExtractsAndUpdatesBeforeLuaAndASecondStartDoesNotCopyAgain()
    {
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        TestKit.StepUntil(() => log.ToString().Contains("ApplicationKernel.InitApplication"));
        Assert.Equal("ui/panel.prefab|ui\n", Storage("BundlesTable.txt"));
        Assert.False(Directory.Exists(Path.Combine(storage, "AssetBundles")));
        Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
        Assert.Equal("1.0.1", Storage("BuildVersion.txt"));
        Assert.Equal("1.0.1", ApplicationKernel.runtimeBuildVersion);

        File.WriteAllText(Path.Combine(storage, "BundlesTable.txt"), "kept");
        EngineLoop.Reset();
        int requests = cdn.Requests.Count;
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        TestKit.StepUntil(() => cdn.Requests.Count == requests + 2 && log.ToString().Split("InitApplication\n").Length == 3);
        Assert.Equal("kept", Storage("BundlesTable.txt"));

        // Repair: a corrupted download is fetched again.
        File.WriteAllBytes(Path.Combine(storage, "hero.tarobundle"), new byte[] { 0 });
        ApplicationKernel.DoRepairGame();
        TestKit.StepUntil(() => !ApplicationKernel.IsRepairGaem);
        Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));

        // On logout a newer version is found, and fetched when the player agrees.
        hero[0] = 42;
        Serve("1.0.2");
        ApplicationKernel.LogoutCheckUpdate();
        TestKit.StepUntil(() => ApplicationKernel.IsLogOutUpdate);
        ApplicationKernel.DoLogoutUpdate(true);
        TestKit.StepUntil(() => !ApplicationKernel.IsLogOutUpdate);
        Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
        Assert.Equal("1.0.2", Storage("BuildVersion.txt"));
    }
}
