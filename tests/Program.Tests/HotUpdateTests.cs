/*
 * Runs the bundle list record, the file manager and the kernel's boot against a local web server
 * that plays the CDN, using the streaming and storage folders from ResTestBase. The constructor
 * writes the shipped 1.0.0 files into the streaming folder and publishes the CDN's files through
 * Serve. xUnit builds a new instance for each test, so each test gets its own server and freshly
 * written files. Replies that arrive over later frames are awaited with TestKit.StepUntil. The Lua
 * scripts define functions once, the test calls them with different CDN addresses, and the test
 * reads the answers from the global table r.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Gear;
using LuaInterface;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The bundle file-list record, GFile (from Lua as scripts call it, with Lua functions as the
// callbacks) and the boot's extraction and hot update. The CDN is a web server on 127.0.0.1 with version 1.0.1,
// where "hero" changed and "ui" did not; the app ships 1.0.0 with both.
public class HotUpdateTests : ResTestBase, IDisposable
{
    /// <summary>
    /// One server per test instance; Dispose stops it.
    /// </summary>
    readonly TestServer cdn = new TestServer();
    /// <summary>
    /// The CDN's hero bundle. Serve hands out this array and lists its MD5, so changing a byte and
    /// calling Serve again publishes a new hero.
    /// </summary>
    readonly byte[] hero = { 1, 2, 3, 4, 5 };

    public HotUpdateTests() : base(null)
    {
        File.WriteAllText(Path.Combine(streaming, "AppConfig.json"),
            "{ \"HotUpdateEnabled\": true, \"CDNPath\": \"" + cdn.Url + "cdn/\", \"DownLoadOnceCount\": 2 }");
        File.WriteAllText(Path.Combine(streaming, "BuildVersion.txt"), "1.0.0");
        // The shipped list: each line holds a name, a size, the MD5 of the contents and two more
        // numeric fields. ui's MD5 equals the one Serve lists, and hero's does not, so only hero
        // counts as changed.
        File.WriteAllText(Path.Combine(streaming, "files.txt"), "ui|3|" + Md5(new byte[] { 9, 9, 9 }) + "|1|1\nhero|2|" + Md5(new byte[] { 7, 7 }) + "|1|1\n");
        // Maps an asset path to its bundle; the first start copies it to storage as it is.
        File.WriteAllText(Path.Combine(streaming, "BundlesTable.txt"), "ui/panel.prefab|ui\n");
        // The shipped ui bundle is written at offset 0 under AssetBundles; after extraction the
        // storage folder has no AssetBundles folder.
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "ui.tarobundle"), 0, ("a.txt", "a"));
        // Publishes 1.0.1, newer than the shipped 1.0.0.
        Serve("1.0.1");
    }

    void Serve(string version)
    {
        cdn.Routes["/cdn/BuildVersion.txt"] = System.Text.Encoding.UTF8.GetBytes(version);
        // The CDN list: ui is unchanged, hero has the size and MD5 of the hero array, and "extra"
        // has a different last field and no route of its own.
        cdn.Routes["/cdn/files.txt"] = System.Text.Encoding.UTF8.GetBytes("ui|3|" + Md5(new byte[] { 9, 9, 9 }) + "|1|1\nhero|5|" + Md5(hero) + "|2|1\nextra|1|ff|2|3\n");
        cdn.Routes["/cdn/hero.tarobundle"] = hero;
    }

    /// <summary>
    /// The class lists IDisposable again, so xUnit's call through that interface reaches this
    /// method rather than the base one. It stops the server first and then runs the base cleanup.
    /// </summary>
    public new void Dispose()
    {
        cdn.Dispose();
        base.Dispose();
    }

    /// <summary>
    /// Lowercase hex, the form the file lists use.
    /// </summary>
    static string Md5(byte[] bytes)
    {
        return Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant();
    }

    /// <summary>
    /// Reads a text file the code under test wrote to the storage folder.
    /// </summary>
    string Storage(string file)
    {
        return File.ReadAllText(Path.Combine(storage, file));
    }

    [Fact]
    public void BundleRecordParsesAndPrintsBackFromLua()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            // OutputAll writes the two locations it is given in place of the last two fields.
            lua.DoString(@"local info = Gear.GFileBundleInfo.New()
                r = { ok = info:Parse('hero|120|abc|2|3'), out = info:Output() }
                r.short = info:Parse('hero|99|x')
                r.bad = info:Parse('hero|lots|def|x|1')
                r.after = info:Output()
                r.all = info:OutputAll(Gear.BundleStorageLocation.CDN, Gear.BundlePackageLocation.NET)");
            LuaTable r = lua.GetTable("r");
            Assert.Equal(true, r["ok"]);
            Assert.Equal("hero|120|abc|2|3", r["out"]);
            // Fewer than five fields fail, and the size stays 120 rather than 99.
            Assert.Equal(false, r["short"]);
            // A field that is no number keeps the value it had.
            Assert.Equal(true, r["bad"]);
            // Traced: "lots" and "x" are not numbers, so the size and fourth field keep 120 and 2,
            // while the MD5 and the fifth field become def and 1.
            Assert.Equal("hero|120|def|2|1", r["after"]);
            Assert.Equal("hero|120|def|3|0", r["all"]);
        }
    }

    [Fact]
    public void NewerCdnVersionDownloadsTheChangedBundleAndRepairFindsItCorrupted()
    {
        // The resource manager must be initialised before it can give the CDN path.
        res = new GameObject("res").AddComponent<GResManager>();
        res.Init();
        GFileManager files = GFileManager.GetInstance();
        string cdnPath = res.GetAssetBundlesCDNPath();
        string buildNeed = null;
        // The C# route of the build-version check. Its bool reaches the test as "False", while the
        // Lua version check below reports true.
        files.CompareCDNBuildVersion(cdnPath, b => buildNeed = b.ToString(), null);

        using (LuaState lua = LuaTestState.Start())
        {
            // The functions close over the same r table that the test reads from C#, so values set
            // in a callback on a later frame show up in r.
            lua.DoString(@"r = {} files = Gear.GFileManager.GetInstance()
                function records()
                    files:LoadBundlesInfo()
                    r.hero = files:GetBundleInfo('hero'):Output()
                    r.stored = files:HasBundleInfoOnStorage('hero')
                    r.none = files:GetBundleInfo('none')
                end
                function compare(cdn)
                    files:CompareCDNVersion(cdn, function(need, v) r.need = need r.version = v end, function() r.failed = true end)
                end
                function changed(cdn, package)
                    files:CompareFiles(cdn, false, package, function(names, size) r.changed = names or false r.size = size end)
                end
                function repair() files:CheckRepairFiles(function(names) r.broken = names end) end");
            LuaTable r = lua.GetTable("r");
            // The reply comes over HTTP, so the test steps frames until both checks have answered.
            lua.GetFunction("compare").Call(cdnPath);
            TestKit.StepUntil(() => r["need"] != null && buildNeed != null);
            Assert.Equal((true, "1.0.1", "False"), (r["need"], r["version"], buildNeed));

            lua.GetFunction("records").Call();
            // Before the download, hero's record is still the shipped one, it is not on storage,
            // and an unknown name gives nil.
            Assert.Equal(("hero|2|" + Md5(new byte[] { 7, 7 }) + "|1|1", false, null), (r["hero"], r["stored"], r["none"]));

            // Only hero differs in the packages up to BASIC ("extra" is in PACKAGE_2).
            lua.GetFunction("changed").Call(cdnPath, (int)BundlePackageLocation.BASIC);
            TestKit.StepUntil(() => r["changed"] != null);
            Assert.Equal(new[] { "hero" }, r["changed"]);
            // 5 is hero's size in the CDN list; ui is unchanged and adds nothing.
            Assert.Equal(5L, Convert.ToInt64(r["size"]));

            lua.DoString(@"function download(cdn, hero)
                files:DownloadFilesByBundleInfo(cdn, { hero }, function(p) r.progress = p end, function() r.done = true end)
            end");
            // The CDN record object goes from C# into the Lua table that is passed to the
            // download.
            lua.GetFunction("download").Call(cdnPath, files.CDNBundlesInfo["hero"]);
            TestKit.StepUntil(() => r["done"] != null);
            Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
            Assert.Equal(1.0, Convert.ToDouble(r["progress"]));
            // The download adds the CDN record to the stored files.txt. The version is written
            // separately by UpdateStorageVersion.
            Assert.Contains("hero|5|" + Md5(hero) + "|2|1", Storage("files.txt"));
            lua.DoString("files:UpdateStorageVersion('1.0.1')");
            Assert.Equal("1.0.1", Storage("BuildVersion.txt"));
            lua.GetFunction("records").Call();
            Assert.Equal(true, r["stored"]);

            lua.GetFunction("repair").Call();
            Assert.Empty((string[])r["broken"]);
            // One byte changed, same length: repair still reports hero.
            File.WriteAllBytes(Path.Combine(storage, "hero.tarobundle"), new byte[] { 1, 2, 3, 4, 6 });
            lua.GetFunction("repair").Call();
            Assert.Equal(new[] { "hero" }, r["broken"]);

            // An unreachable CDN reaches only the error function; the file list comes back as nil.
            string closed = "http://127.0.0.1:" + TestKit.FreePort() + "/cdn/";
            // Clears the earlier answers so the wait below sees only the new ones; r.failed is
            // still nil here because the earlier check succeeded.
            lua.DoString("r.need = nil r.changed = nil");
            lua.GetFunction("compare").Call(closed);
            // `names or false` in changed turns a nil list into false, so the wait can tell that
            // the answer has come.
            lua.GetFunction("changed").Call(closed, 9);
            TestKit.StepUntil(() => r["failed"] != null && r["changed"] != null);
            Assert.Equal((false, null), (r["changed"], r["need"]));
        }
    }

    [Fact]
    public void FirstStartExtractsAndUpdatesBeforeLuaAndASecondStartDoesNotCopyAgain()
    {
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        // The kernel logs InitApplication after extraction and update, so the files below are
        // final by then.
        TestKit.StepUntil(() => log.ToString().Contains("ApplicationKernel.InitApplication"));
        Assert.Equal("ui/panel.prefab|ui\n", Storage("BundlesTable.txt"));
        Assert.False(Directory.Exists(Path.Combine(storage, "AssetBundles")));
        Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
        Assert.Equal("1.0.1", Storage("BuildVersion.txt"));
        Assert.Equal("1.0.1", ApplicationKernel.runtimeBuildVersion);

        // If the second start copied the table again, this marker would be overwritten.
        File.WriteAllText(Path.Combine(storage, "BundlesTable.txt"), "kept");
        EngineLoop.Reset();
        int requests = cdn.Requests.Count;
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        // The split gives three pieces once InitApplication has been logged twice, that is, once
        // the second boot has finished; the two requests are that boot's CDN checks.
        TestKit.StepUntil(() => cdn.Requests.Count == requests + 2 && log.ToString().Split("InitApplication\n").Length == 3);
        Assert.Equal("kept", Storage("BundlesTable.txt"));

        // Repair: a corrupted download is fetched again.
        File.WriteAllBytes(Path.Combine(storage, "hero.tarobundle"), new byte[] { 0 });
        ApplicationKernel.DoRepairGame();
        // Repair runs across frames; the flag clears when it is done.
        TestKit.StepUntil(() => !ApplicationKernel.IsRepairGaem);
        Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));

        // On logout a newer version is found, and fetched when the player agrees.
        hero[0] = 42;
        // Relists hero with the MD5 of the changed array under version 1.0.2.
        Serve("1.0.2");
        ApplicationKernel.LogoutCheckUpdate();
        // The flag is set once a newer version has been found. Passing true agrees to the update,
        // and the flag clears when the update ends.
        TestKit.StepUntil(() => ApplicationKernel.IsLogOutUpdate);
        ApplicationKernel.DoLogoutUpdate(true);
        TestKit.StepUntil(() => !ApplicationKernel.IsLogOutUpdate);
        Assert.Equal(hero, File.ReadAllBytes(Path.Combine(storage, "hero.tarobundle")));
        Assert.Equal("1.0.2", Storage("BuildVersion.txt"));
    }
}
