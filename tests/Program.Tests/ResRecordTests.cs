/*
 * Checks the package record that GResRecordManager writes to TempRecord/packgeRecord.text, a path
 * relative to the working directory. Each test moves the working directory into its temporary
 * root, and Dispose moves it back. The base class gets a config with ResRecordEnabled on, and
 * Dispose turns the static IsRecord off so that recording stays out of later tests.
 */
using System;
using System.IO;
using Gear;
using LuaInterface;
using ResRecordTool;
using UnityStandIn;
using Xunit;

// Bundle package records, in a working folder of its own, with the app config's record switch on.
public class ResRecordTests : ResTestBase, IDisposable
{
    /// <summary>
    /// The directory is captured at construction, before the constructor body changes it.
    /// </summary>
    readonly string oldDir = Directory.GetCurrentDirectory();

    public ResRecordTests() : base("{ \"MajiaOffSet\": 7, \"ResRecordEnabled\": true }")
    {
        Directory.SetCurrentDirectory(root);
    }

    /// <summary>
    /// new hides the base Dispose, so this one resets the record switch and the working directory
    /// first and then calls the base to delete the folder.
    /// </summary>
    public new void Dispose()
    {
        GResRecordManager.IsRecord = false;
        Directory.SetCurrentDirectory(oldDir);
        base.Dispose();
    }

    [Fact]
    public void BundlesLuaLoadsAreWrittenWithTheirAssetPathsWhenThePlayerQuits()
    {
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "ui.tarobundle"), 7, ("Assets/Works/ui/panel.prefab", "title"));
        TestKit.Bundle(Path.Combine(streaming, "AssetBundles", "common.tarobundle"), 7, ("Assets/Works/common/a.txt", "a"));
        File.WriteAllText(Path.Combine(streaming, "BundlesTable.txt"), "ui/panel.prefab|ui\n");
        File.WriteAllText(Path.Combine(streaming, "BundlesManifest.txt"), "ui|common\n");
        res.LoadBundlesTable();
        res.LoadManifest();
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString("GResManager.GetInstance():LoadPrefab('ui/panel')");
        }
        EngineLoop.Step(0.02f);
        // A frame step alone does not write the record; the file appears once the player quits.
        Assert.False(File.Exists("TempRecord/packgeRecord.text"));
        EngineLoop.Quit();
        // Each line holds the bundle, two numbers and the recorded paths, separated by |. The
        // dependency common records dependencies:ui where an asset path would go.
        Assert.Equal(new[] { "ui|0|0|ui/panel", "common|0|0|dependencies:ui" }, File.ReadAllLines("TempRecord/packgeRecord.text"));
    }

    [Fact]
    public void RecordsBundlesPerPackageAndReadsThemBack()
    {
        GResRecordManager.IsRecord = true;
        var manager = new GResRecordManager();
        manager.Init();
        manager.SetPackge(BundlePackageLocation.PACKAGE_2);
        manager.SavePath("ui_main", "Assets/UI/Main.prefab", new[] { "atlas_common", "" });
        manager.SetPackge(BundlePackageLocation.BASIC);
        manager.SavePath("ui_login", "Assets/UI/Login.prefab", new[] { "atlas_common" });
        // a larger package than the one a bundle already has is ignored
        manager.SetPackge(BundlePackageLocation.PACKAGE_5);
        manager.SavePath("ui_login", "Assets/UI/Login2.prefab", null);
        // Save writes the file, and the second manager reads it back in Init.
        manager.Save();

        var again = new GResRecordManager();
        again.Init();
        Assert.Equal((int)BundlePackageLocation.PACKAGE_2, again.GetPackge("ui_main"));
        Assert.Equal((int)BundlePackageLocation.BASIC, again.GetPackge("ui_login"));
        // atlas_common was saved under PACKAGE_2 and then under BASIC, and it keeps BASIC.
        Assert.Equal((int)BundlePackageLocation.BASIC, again.GetPackge("atlas_common"));
        // A bundle that was never recorded gives -1.
        Assert.Equal(-1, again.GetPackge("unknown"));
        // The ignored package still adds its path, joined to the first path with a comma.
        Assert.Contains("ui_login|1|0|Assets/UI/Login.prefab,Assets/UI/Login2.prefab",
            File.ReadAllLines("TempRecord/packgeRecord.text"));
    }
}
